using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// This window is used to display help to the users.  
    /// </summary>
    public partial class HelpWindow : Window
    {
        /// <summary>
        /// Creates the window and loads its layout
        /// </summary>
        public HelpWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This will display the help content in the window. It assumes that the help index is either an optimized help index or it was built with help links to work with this window.
        /// </summary>
        /// <param name="helpSource">The help source to display in this window (this is the URI to display)</param>
        public void ShowHelp(Uri helpSource)
        {
            // attempt to change the source URI for the Frame control.  
            // No exceptions should be thrown here
            // navigation errors will be handled in the Navigation Event handlers
            try
            {
                // Cleared for each new request so a failing help page can fall back to the no-help
                // page again.
                _navigateFailed = false;
                _frame.Navigate(helpSource);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// handler for window Activated event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Activated(object sender, EventArgs e)
        {
            Utility.ContrainWindowToScreen(this);
        }

        /// <summary>
        /// handler for Window Unloaded event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            Settings.Default.Save();
        }

        /// <summary>
        /// handler for Window MouseLeftButtonDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left mouse button down, which holds inside this handler.
            DragMove();                
        }

        /// <summary>
        /// handler for Close button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// handler for frame Navigating event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _frame_Navigating(object sender, NavigatingCancelEventArgs e)
        {
        }

        /// <summary>
        /// handler for frame Navigated event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _frame_Navigated(object sender, NavigationEventArgs e)
        {
            // Any completed navigation, including one to the fallback page, rearms the fallback
            // for the next failure.
            _navigateFailed = false;
        }

        /// <summary>
        /// handler for frame NavigationStopped event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _frame_NavigationStopped(object sender, NavigationEventArgs e)
        {
            // A stopped navigation also rearms the fallback, so a later failure still shows the
            // no-help page.
            _navigateFailed = false;
        }

        /// <summary>
        /// handler for _frame Navigation Failed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _frame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Marking the failure handled stops WPF from rethrowing the navigation exception.
            e.Handled = true;
            // The flag is set before the fallback page is requested, so if that page fails too
            // this returns here instead of navigating to it again without end.
            if (_navigateFailed)
                return;

            _navigateFailed = true;
            Uri navigateErrorUri = new Uri("pack://application:,,,/ESRI.ArcGIS.Mobile.Client;Component/NoHelpAvailablePage.xaml", UriKind.Absolute);
            try
            {
                _frame.Navigate(navigateErrorUri);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// True from the moment the fallback page is requested until a navigation completes or
        /// stops.
        /// </summary>
        private bool _navigateFailed;
    }
}
