using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the GPS options page.
    /// </summary>
    internal class GPSOptionsPageControl : Globalization.UserControl
    {
        private readonly GPSPage _page;

        public GPSOptionsPageControl(GPSPage page)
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
