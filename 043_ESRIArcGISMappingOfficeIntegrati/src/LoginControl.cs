// Written from its callers.
using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The portal sign-in form's model: user name, password, whether to remember them, and a busy flag
    /// while the sign-in runs. CredentialsChanged tells the sign-in command to re-check whether it can run.
    /// </summary>
    public class LoginControl : UserControl
    {
        /// <summary>
        /// As a dependency property, bindings in the form see IsBusy change; it starts false.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(LoginControl), new PropertyMetadata(false));

        /// <summary>
        /// Both start null and are set only through Username and Password, which the boxes' change
        /// events call.
        /// </summary>
        private string username;
        private string password;

        /// <summary>
        /// A plain sign-in form (user name, password, remember me, sign in) whose button runs
        /// LoginToArcGISCommand; SignedIn or SignInFailed follow it.
        /// </summary>
        public LoginControl()
        {
            var userBox = new TextBox { Margin = new Thickness(0, 0, 0, 6) };
            // Each keystroke copies the text into Username, which raises CredentialsChanged, so
            // the command's can-run check keeps up with the typing.
            userBox.TextChanged += (s, e) => Username = userBox.Text;
            var passwordBox = new PasswordBox { Margin = new Thickness(0, 0, 0, 6) };
            // PasswordBox.Password is not a dependency property, so its change event is what
            // copies it.
            passwordBox.PasswordChanged += (s, e) => Password = passwordBox.Password;
            var remember = new CheckBox { Content = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.RememberMe, Margin = new Thickness(0, 0, 0, 6) };
            // Comparing with true turns a null IsChecked into false.
            remember.Click += (s, e) => RememberCredentials = remember.IsChecked == true;
            var signIn = new Button { Content = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.SignIn, HorizontalAlignment = HorizontalAlignment.Right, MinWidth = 75 };
            // The success callback drops its arguments and raises SignedIn with empty ones; the
            // failure callback passes its FailedEventArgs on to SignInFailed.
            signIn.Command = new LoginToArcGISCommand(this,
                (s, e) => { var h = SignedIn; if (h != null) h(this, EventArgs.Empty); },
                (s, e) => { var h = SignInFailed; if (h != null) h(this, e); });

            // The order of the adds below is the top-to-bottom order of the form.
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.UserName });
            panel.Children.Add(userBox);
            panel.Children.Add(new TextBlock { Text = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.Password });
            panel.Children.Add(passwordBox);
            panel.Children.Add(remember);
            panel.Children.Add(signIn);
            Content = panel;
        }

        public event EventHandler SignedIn;

        public event EventHandler<FailedEventArgs> SignInFailed;

        public event EventHandler CredentialsChanged;

        public string Username
        {
            get { return username; }
            // Every set raises CredentialsChanged, even when the value is unchanged.
            set { username = value; OnCredentialsChanged(); }
        }

        public string Password
        {
            get { return password; }
            set { password = value; OnCredentialsChanged(); }
        }

        /// <summary>
        /// Setting this raises no event, so it does not make the command re-check.
        /// </summary>
        public bool RememberCredentials { get; set; }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        private void OnCredentialsChanged()
        {
            // The local copy keeps a handler removed between the null check and the call from
            // causing a null call.
            var handler = CredentialsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
