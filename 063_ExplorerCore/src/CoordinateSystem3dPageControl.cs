using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the 3D coordinate system page.
    /// </summary>
    internal class CoordinateSystem3dPageControl : Globalization.UserControl
    {
        private readonly CoordinateSystem3DPage _page;

        public CoordinateSystem3dPageControl(CoordinateSystem3DPage page)
        {
            _page = page;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
        }
    }
}
