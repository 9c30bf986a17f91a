using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Resources options page.
    /// </summary>
    internal class ResourcesPageControl : Globalization.UserControl
    {
        public ResourcesPageControl()
        {
        }
    }
}
