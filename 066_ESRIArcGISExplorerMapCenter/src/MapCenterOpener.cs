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
}
