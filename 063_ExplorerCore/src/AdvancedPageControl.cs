using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Advanced options page.
    /// </summary>
    internal class AdvancedPageControl : Globalization.UserControl
    {
        private readonly AdvancedPage _page;

        public AdvancedPageControl(AdvancedPage page)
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
