/*
 * Opens the raster layer property sheet on its background page when the first selected map item is
 * a raster layer, passing that layer to the sheet. Any other selection, or none, does nothing.
 */
using ESRI.ArcGIS.Desktop;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;


namespace ExplorerCore
{
    internal class RasterTransparentColorPropertiesButton : Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            MapItem selectedItem = core.SelectedItems.GetFirst();
            if (selectedItem is RasterLayer)
            {
                PropertySheet.Show("E3_RasterLayerPropertySheet", new object[] { selectedItem }, "E3_LayerRasterBackGroundPropertyPage");
            }
        }
    }
}
