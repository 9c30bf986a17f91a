using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the layer description property page.
    /// </summary>
    internal class LayerDescriptionPropertyPageControl : Globalization.UserControl
    {
        private readonly LayerDescriptionPropertyPage _page;
        private readonly Layer _layer;

        public LayerDescriptionPropertyPageControl(LayerDescriptionPropertyPage page, Layer layer)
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
