using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the General options page.
    /// </summary>
    internal class CommonPageControl : Globalization.UserControl
    {
        private readonly CommonPage _page;

        public CommonPageControl(CommonPage page)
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
