// Stands in for the control SignInDialog of the map API's toolkit (not in the tree): the credential prompt the
// identity manager's challenge shows. Its sign-in asks the identity manager for a credential with the user name
// and password entered, and hands the outcome to Callback; the Office add-in (043) hosts it in a window.
using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit
{
    public class SignInDialog : Control
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(SignInDialog), new PropertyMetadata("Sign in"));

        public string Url { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool IsActive { get; set; }

        public IdentityManager.AuthenticationType AuthenticationType { get; set; }

        public IdentityManager.GenerateTokenOptions GenerateTokenOptions { get; set; }

        public Action<IdentityManager.Credential, Exception> Callback { get; set; }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public void SignIn()
        {
            IdentityManager.Current.GenerateCredentialAsync(Url, UserName, Password, (credential, error) =>
            {
                var callback = Callback;
                if (callback != null)
                    callback(credential, error);
            }, GenerateTokenOptions);
        }

        public void Cancel()
        {
            var callback = Callback;
            if (callback != null)
                callback(null, new OperationCanceledException());
        }
    }
}
