/*
 * Collects a user name and password in a dialog and turns them into either a NetworkCredential or
 * a TokenCredential. Callers can prefill the fields with SetCredentials, show the window, and
 * after it closes with a true result read the values back through GetNetworkCredentials or
 * GetTokenCredentials. The user name is held in a dependency property, while the password lives
 * only in the password box. OK closes the dialog only when both fields are non-empty.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    public partial class UserCredentialsWindow
    {
        public static DependencyProperty UserNameProperty = DependencyProperty.Register("UserName", typeof(string), typeof(UserCredentialsWindow));
        /// <summary>
        /// Defaults to Visible when nothing sets it.
        /// </summary>
        public static DependencyProperty UserNameFormatVisibilityProperty = DependencyProperty.Register("UserNameFormatVisibility", typeof(Visibility), typeof(UserCredentialsWindow),
            new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty KeyboardVisibilityProperty =
            DependencyProperty.Register("KeyboardVisibility", typeof(Visibility), typeof(UserCredentialsWindow), new UIPropertyMetadata(Visibility.Visible));

        private bool _firstFocus = true;
        
        public UserCredentialsWindow()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return (string)GetValue(UserNameProperty); }
            set { SetValue(UserNameProperty, value); }
        }

        public Visibility UserNameFormatVisibility
        {
            get { return (Visibility)GetValue(UserNameFormatVisibilityProperty); }
            set { SetValue(UserNameFormatVisibilityProperty, value); }
        }

        public Visibility KeyboardVisibility
        {
            get { return (Visibility)GetValue(KeyboardVisibilityProperty); }
            set { SetValue(KeyboardVisibilityProperty, value); }
        }

        /// <summary>
        /// A null argument leaves both fields unchanged.
        /// </summary>
        public void SetCredentials(NetworkCredential credentials)
        {
            if (credentials != null)
            {
                UserName = credentials.UserName;
                _passwordBox.Password = credentials.Password;
            }
        }

        public void SetCredentials(TokenCredential credentials)
        {
            if (credentials != null)
            {
                UserName = credentials.UserName;
                _passwordBox.Password = credentials.Password;
            }
        }

        /// <summary>
        /// A name such as "CORP\jdoe" splits into domain "CORP" and user "jdoe", while a name with
        /// no backslash gets an empty domain. A name with two or more backslashes yields more than
        /// two parts and returns null.
        /// </summary>
        public NetworkCredential GetNetworkCredentials()
        {
            NetworkCredential credentials = null;
            string[] userName = UserName.Split('\\');
            if (userName.Length == 1)
                credentials = new NetworkCredential(userName[0], _passwordBox.Password, string.Empty);
            else if (userName.Length == 2)
                credentials = new NetworkCredential(userName[1], _passwordBox.Password, userName[0]);
            return credentials;
        }

        public TokenCredential GetTokenCredentials()
        {
            return new TokenCredential(UserName, _passwordBox.Password);
        }

        /// <summary>
        /// The flag makes this redirect happen only once, so later focus moves, such as into the
        /// password box, are not pulled back to the user-name box.
        /// </summary>
        private void This_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_firstFocus)
            {
                _userNameTextBox.Focus();
                _firstFocus = false;
            }
        }

        private void This_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button to be held down, which is why it runs from this
            // handler.
            DragMove();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(_passwordBox.Password))
            {
                MessageBox.ShowDialog(Properties.Resources.InvalidCredentialsEntered);
                return;
            }
            // Setting DialogResult closes the window when it was opened with ShowDialog.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OnUserCredentialsWindowLoaded(object sender, RoutedEventArgs e)
        {
            _userNameTextBox.Focus();
        }
    }
}
