using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// A control displaying user name and password controls for the <see cref="Models.UserCredentials"/>.
    /// </summary>
    public partial class LoginCredentials : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the LoginCredentials.
        /// </summary>
        /// <value>The value is a UserCredentials.</value>
        public UserCredentials Credentials
        {
            get { return (UserCredentials)this.GetValue(CredentialsProperty); }
            set { this.SetValue(CredentialsProperty, value); }
        }
        
        /// <summary>
        /// Gets the User Name used to authenticate the LoginCredentials.
        /// </summary>
        /// <value>The value is a string.</value>
        public string UserName
        {
            get
            {
                // With no Credentials assigned, the user name reads as null and writes are
                // silently dropped.
                if (Credentials != null)
                {
                    return Credentials.GetNetworkUserName();
                }

                return null;
            }
            set
            {
                if (Credentials != null)
                {
                    Credentials.SaveNetworkUsername(value);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="Credentials"/> property has changed.
        /// </summary>
        /// <param name="property">The DependencyObject.</param>
        /// <param name="args">The DependencyPropertyChangedEventArgs.</param>
        private static void DataSourceChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            LoginCredentials control = (LoginCredentials)property;
            // UserName is computed from Credentials rather than stored. Bindings only see a new
            // value when PropertyChanged is raised here after Credentials is replaced.
            control.RaisePropertyChanged("UserName");
        }

        /// <summary>
        /// Represents the dependency property's property value itself.
        /// </summary>
        public static readonly DependencyProperty CredentialsProperty = DependencyProperty.Register("Credentials", typeof(UserCredentials), typeof(LoginCredentials), new FrameworkPropertyMetadata(DataSourceChangedCallback));


        /// <summary>
        /// Constructor
        /// </summary>
        public LoginCredentials()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Raises and processes the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="popertyName">The name of the property that changed.</param>
        private void RaisePropertyChanged(string popertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(popertyName));
            }
        }

        /// <summary>
        /// Handles the LostFocus event for the passwordText <see cref="PasswordBox"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance.</param>
        private void passwordText_LostFocus(object sender, RoutedEventArgs e)
        {
            // The literal "password" is a placeholder shown in place of the stored secret. A box
            // that still holds the placeholder is not saved again. Otherwise the typed text is
            // stored and the box is reset to the placeholder, so the real password does not stay
            // in the control. An empty entry is not saved, so the stored password is kept.
            if (passwordText.Password != "password" && passwordText.Password.Length > 0 && Credentials != null)
            {
                Credentials.SaveNetworkPassword(passwordText.Password);
                passwordText.Password = "password";
            }
        }

        /// <summary>
        /// Handles the GotFocus event for the passwordText <see cref="PasswordBox"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance.</param>
        private void passwordText_GotFocus(object sender, RoutedEventArgs e)
        {
            // Clears the placeholder on focus so the user types a fresh password, not one appended
            // to it.
            passwordText.Password = String.Empty;
        }
        
        /// <summary>
        /// Occurs when the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handles the Checked event for the chkUseLoggedInNetworkCredential <see cref="CheckBox"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance.</param>
        private void chkUseLoggedInNetworkCredential_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked.Value would throw if IsChecked were null. This handler runs on Checked,
            // when the value is true.
            if (chkUseLoggedInNetworkCredential.IsChecked.Value)
            {
                // Using the signed-in account excludes saving typed credentials, so Save is
                // unchecked and any stored user name and password are cleared.
                chkSaveCredential.IsChecked = false;
                if (Credentials != null)
                {
                    Credentials.ClearNetworkCredentials();
                }
            }
        }

        /// <summary>
        /// Raises the <b>OnRender</b> event.
        /// </summary>
        /// <param name="drawingContext">The object handling the drawing.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Focus moves to the user name box on every render pass, not only the first.
            Keyboard.Focus(this.txtUsername);
            
            base.OnRender(drawingContext);
        }
    }
}
