using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// This window is used to display a list of errors/warnings.
    /// </summary>
    public partial class ErrorMessageWindow : Window
    {
        /// <summary>
        /// Dependency property for ErrorMessage
        /// </summary>
        public static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.Register("ErrorMessage", typeof(string), typeof(ErrorMessageWindow));

        /// <summary>
        /// Creates the window and loads its layout
        /// </summary>
        public ErrorMessageWindow()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handles the Window_Unloaded event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            Settings.Default.Save();
        }

        /// <summary>
        /// This handles the Window_MouseLeftButtonDown event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left mouse button down, which holds inside this handler.
            DragMove();
        }

        /// <summary>
        /// This handles the OkButton Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true; it throws
            // if the window was opened with Show.
            this.DialogResult = true;
        }

        /// <summary>
        /// Property for ErrorMessage.
        /// </summary>
        public string ErrorMessage
        {
            // Returns null until a message is set, since the property is registered without a
            // default value.
            get { return (string) GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }
    }
}
