/*
 * Opens the map property sheet for the current map.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class MapPropertiesButton : Button
    {
        protected override void OnClick()
        {
            PropertySheet.Show("E3_MapPropertySheet", new object[] { AppCore.Current.Map });
        }
    }
}
