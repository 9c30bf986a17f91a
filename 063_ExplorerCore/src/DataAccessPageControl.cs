using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Data Access options page.
    /// </summary>
    internal class DataAccessPageControl : Globalization.UserControl
    {
        private readonly DataAccessPage _page;

        public DataAccessPageControl(DataAccessPage page)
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
