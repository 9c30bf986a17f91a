using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Opens the map-browser window on the desktop application's map.
    /// </summary>
    public static class MapCenterOpener
    {
        public static bool? Show(Map map)
        {
            MapCenterWindow window = new MapCenterWindow();
            window.Map = map;
            return window.ShowDialog();
        }
    }

    /// <summary>
    /// The button that opens the map-browser window on the map the application shows.
    /// </summary>
    public class MapCenterButton : ESRI.ArcGISExplorer.Application.Button
    {
        public override void OnClick()
        {
            MapCenterOpener.Show(ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Map);
        }
    }
}
