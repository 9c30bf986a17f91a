/*
 * Plain data holder describing one settings tab, including caption, title, subtitle, artwork URI
 * string and content; holds no logic, and every member defaults to null.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    class SettingsPage
    {
        public FrameworkElement TabCaption { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string ArtworkUri { get; set; }
        public ContentControl TabContent { get; set; }
    }
}
