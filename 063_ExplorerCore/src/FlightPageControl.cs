using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Flight options page.
    /// </summary>
    internal class FlightPageControl : Globalization.UserControl
    {
        private readonly FlightPage _page;

        public FlightPageControl(FlightPage page)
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
