using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the raster transparent colour page.
    /// </summary>
    internal class LayerRasterTransparentColorPageControl : Globalization.UserControl
    {
        private readonly LayerRasterTransparentColorPage _page;
        private readonly RasterLayer _layer;

        public LayerRasterTransparentColorPageControl(LayerRasterTransparentColorPage page, RasterLayer layer)
        {
            _page = page;
            _layer = layer;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
        }
    }
}
