using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// The main window: the start page on one tab and the project editor on the other.
    /// </summary>
    public class MainWindow : Window
    {
        public MainWindow()
        {
            Title = "Mobile Projects";
            Width = 1024;
            Height = 768;
            // The project editor, its table of contents and the project document reach the map
            // through ApplicationExtensions, so it is handed on before they are made.
            MapControl map = new MapControl();
            ESRI.ArcGIS.Mobile.ClientManager.Extensions.ApplicationExtensions.Instance.MapControl = map;
            TabControl tabs = new TabControl();
            tabs.Items.Add(new TabItem() { Header = "Getting Started", Content = new StartupPage() });
            tabs.Items.Add(new TabItem() { Header = "Project", Content = new ProjectDocumentEditor() });
            tabs.Items.Add(new TabItem() { Header = "Map", Content = map });
            Content = tabs;
        }
    }
}
