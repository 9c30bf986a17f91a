/*
 * Hosts a credential entry popup whose bindable Credentials, Title and two visibility flags drive
 * what the inner form shows. The control's own OK and Cancel button clicks are turned into
 * bubbling routed events, so a host can react without touching the buttons. Show and Hide only
 * switch Visibility. Pressing Enter chooses OK when either OK button is visible and enabled, and
 * Cancel otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for CredentialPopup.xaml
    /// </summary>
    public partial class CredentialPopup : UserControl
    {
        /// <summary>
        /// Registered without metadata, so it starts as null; the popup never creates a credentials
        /// object itself.
        /// </summary>
        public static readonly DependencyProperty CredentialsProperty =
            DependencyProperty.Register("Credentials",
                                        typeof(UserCredentials),
                                        typeof(CredentialPopup));

        public CredentialPopup()
        {
            InitializeComponent();
        }

        public UserCredentials Credentials
        {
            get { return (UserCredentials)GetValue(CredentialsProperty); }
            set { SetValue(CredentialsProperty, value); }
        }

        /// <summary>
        /// Bubble routing lets any ancestor element catch OK through AddHandler, not only code
        /// holding a reference to this popup.
        /// </summary>
        public static readonly RoutedEvent OkButtonClickEvent =
            EventManager.RegisterRoutedEvent("OkButtonClick",
                                             RoutingStrategy.Bubble,
                                             typeof(RoutedEventHandler),
                                             typeof(CredentialPopup));

        public event RoutedEventHandler OkButtonClick
        {
            add { AddHandler(OkButtonClickEvent, value); }
            remove { RemoveHandler(OkButtonClickEvent, value); }
        }

        public static readonly RoutedEvent CancelButtonClickEvent =
            EventManager.RegisterRoutedEvent("CancelButtonClick",
                                             RoutingStrategy.Bubble,
                                             typeof(RoutedEventHandler),
                                             typeof(CredentialPopup));

        public event RoutedEventHandler CancelButtonClick
        {
            add { AddHandler(CancelButtonClickEvent, value); }
            remove { RemoveHandler(CancelButtonClickEvent, value); }
        }

        /// <summary>
        /// Defaults to true while ShowTokenCredential defaults to false, so the network form
        /// appears unless the host changes it; the two flags are independent and can both be true.
        /// </summary>
        public static readonly DependencyProperty ShowNetworkCredentialProperty =
            DependencyProperty.Register("ShowNetworkCredential", typeof(bool), typeof(CredentialPopup), new UIPropertyMetadata(true));

        public bool ShowNetworkCredential
        {
            get { return (bool)GetValue(ShowNetworkCredentialProperty); }
            set { SetValue(ShowNetworkCredentialProperty, value); }
        }

        public static readonly DependencyProperty ShowTokenCredentialProperty =
            DependencyProperty.Register("ShowTokenCredential", typeof(bool), typeof(CredentialPopup), new UIPropertyMetadata(false));

        public bool ShowTokenCredential
        {
            get { return (bool)GetValue(ShowTokenCredentialProperty); }
            set { SetValue(ShowTokenCredentialProperty, value); }
        }

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(CredentialPopup), new UIPropertyMetadata(null));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Both click handlers only re-raise; they neither check Credentials nor hide the popup, so
        /// the host's handler must do that.
        /// </summary>
        void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(CancelButtonClickEvent));
        }

        void okButton_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(OkButtonClickEvent));
        }

        public void Show()
        {
            Visibility = Visibility.Visible;
        }

        public void Hide()
        {
            // Collapsed rather than Hidden, so the closed popup takes no layout space.
            Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// As a tunnelling preview event it runs before child controls see the key-up, so Enter is
        /// caught even while a text box has focus.
        /// </summary>
        private void UserControl_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Either OK button qualifies; if okButton is collapsed but okButton2 is visible
                // and enabled, Enter still raises OkButtonClick.
                if ((okButton.Visibility == Visibility.Visible && okButton.IsEnabled) ||
                    (okButton2.Visibility == Visibility.Visible && okButton2.IsEnabled))
                {
                    okButton_Click(this, e);
                }
                else
                {
                    // Enter with no usable OK button cancels rather than doing nothing; e is not
                    // marked handled, so the key-up keeps routing.
                    cancelButton_Click(this, e);
                }
            }
        }
    }
}
