// Written for the tablet client's start: the window that shows the application's current page.
using System.ComponentModel;
using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The main window; its content follows <see cref="MobileApplication.CurrentPage"/>.
    /// </summary>
    public class MainWindow : Window
    {
        private readonly MobileApplication _application;

        public MainWindow(MobileApplication application)
        {
            _application = application;
            Title = "Mobile";
            WindowState = WindowState.Maximized;
            _application.PropertyChanged += new PropertyChangedEventHandler(Application_PropertyChanged);
        }

        private void Application_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPage")
                Content = _application.CurrentPage == null ? null : _application.CurrentPage.Control;
        }
    }
}
