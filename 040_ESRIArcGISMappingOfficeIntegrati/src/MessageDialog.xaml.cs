/*
 * Shows a message in a WPF window that stands in for MessageBox. Initialize fills in the text and
 * title, sets focus, and reveals the matching buttons and icon. A button click stores the result
 * in a field and closes the window, and the caller then reads it back through MessageBoxResult.
 * Only two buttons exist, so Yes/No choices reuse the OK and Cancel buttons with relabelled
 * content.
 */
using System.Windows;
using Res = ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources.Strings;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Interaction logic for MessageDialog.xaml
    /// </summary>
    public partial class MessageDialog : Window
    {
        /// <summary>
        /// Starts as None, the enum's default value, until a button is clicked or the property is
        /// set.
        /// </summary>
        MessageBoxResult btnResult;
        /// <summary>
        /// Selects which pair of results the two buttons report; SetButton clears it for Yes/No
        /// button sets.
        /// </summary>
        bool buttonOkCancel = true;

        public MessageDialog()
        {
            // Flow direction is taken from RTLHelper before the XAML loads, so right-to-left
            // cultures mirror the layout.
            this.FlowDirection = RTLHelper.Instance.FlowDirection;
            InitializeComponent();
        }

        public void Initialize(string message, string title, MessageBoxButton msgDlgButton, MessageBoxImage msgDlgImage)
        {
            // Passes the current result as the focus hint, so setting MessageBoxResult to Cancel
            // or No beforehand focuses the Cancel button.
            Initialize(message, title, msgDlgButton, msgDlgImage, btnResult);
        }
        public void Initialize(string message, string title, MessageBoxButton msgDlgButton, MessageBoxImage msgDlgImage, MessageBoxResult msgDlgResult)
        {
            DlgMsg.Text = message;
            Title = title;
            if (msgDlgResult == MessageBoxResult.Cancel || msgDlgResult == MessageBoxResult.No)
                CancelButton.Focus();
            else
                OkButton.Focus();
            SetButton(msgDlgButton);
            SetImage(msgDlgImage);
        }

        public MessageBoxResult MessageBoxResult
        {
            get
            {
                return btnResult;
            }
            set
            {
                btnResult = value;
            }
        }
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (buttonOkCancel)
                btnResult = MessageBoxResult.OK;
            else
                btnResult = MessageBoxResult.Yes;
            Close();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (buttonOkCancel)
                btnResult = MessageBoxResult.Cancel;
            else
                btnResult = MessageBoxResult.No;

            Close();
        }
        private void SetButton(MessageBoxButton msgDlgButton)
        {
            switch (msgDlgButton)
            {
                case MessageBoxButton.YesNo:
                case MessageBoxButton.YesNoCancel:
                    // YesNoCancel gets only Yes and No, so its second button reports No and never
                    // Cancel.
                    buttonOkCancel = false;
                    OkButton.Visibility = System.Windows.Visibility.Visible;
                    CancelButton.Visibility = System.Windows.Visibility.Visible;
                    OkButton.Content = Res.YesLabel;
                    CancelButton.Content = Res.NoLabel;
                    break;
                case MessageBoxButton.OK:
                    OkButton.Visibility = System.Windows.Visibility.Visible;
                    OkButton.Content = Res.OK;
                    break;
                case MessageBoxButton.OKCancel:
                    OkButton.Visibility = System.Windows.Visibility.Visible;
                    CancelButton.Visibility = System.Windows.Visibility.Visible;
                    OkButton.Content = Res.OK;
                    CancelButton.Content = Res.Cancel;
                    break;

            }
        }
        /// <summary>
        /// Error and Stop share Hand's enum value, Warning shares Exclamation's and Information
        /// shares Asterisk's, so these cases cover them; None leaves every icon as the XAML set it.
        /// </summary>
        private void SetImage(MessageBoxImage msgDlgImage)
        {
            switch (msgDlgImage)
            {
                case MessageBoxImage.Hand:
                    ImageError.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MessageBoxImage.Question:
                    ImageQuestion.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MessageBoxImage.Exclamation:
                    ImageWarning.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MessageBoxImage.Asterisk:
                    ImageInformation.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
        }

    }
}
