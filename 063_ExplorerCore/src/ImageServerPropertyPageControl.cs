using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the image service property page.
    /// </summary>
    internal class ImageServerPropertyPageControl : Globalization.UserControl
    {
        private readonly ImageServerPropertyPage _page;
        private readonly Layer _layer;

        public ImageServerPropertyPageControl(ImageServerPropertyPage page, Layer layer)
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
