using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Display Effects page.
    /// </summary>
    internal class DisplayEffectsPageControl : Globalization.UserControl
    {
        private readonly DisplayEffectsPage _page;

        public DisplayEffectsPageControl(DisplayEffectsPage page)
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
