/*
 * Property page for a raster layer's transparent colour. OnInitialize keeps the first passed
 * object as a RasterLayer, or null if it is not one. OnCreateControl builds the page control with
 * that layer, and OnUpdateObjects asks the control to write its changes back. OnInitialize must
 * therefore run before OnCreateControl.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// Connects the LayerRasterTransparentColorPageControl to the property page framework
    /// </summary>
    internal class LayerRasterTransparentColorPage : PropertyPage
    {
        private LayerRasterTransparentColorPageControl _control;
        private ESRI.ArcGISExplorer.Mapping.RasterLayer _rasterLayer;

        protected override Control OnCreateControl()
        {
            _control = new LayerRasterTransparentColorPageControl(this, _rasterLayer);
            return _control;
        }

        protected override void OnInitialize(object[] objects)
        {
            _rasterLayer = objects[0] as ESRI.ArcGISExplorer.Mapping.RasterLayer;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }
    }
}
