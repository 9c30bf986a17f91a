using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The list of the geoprocessing tools that are open, shown in the Active Tools dock window.
    /// </summary>
    internal class ActiveGPToolsControl : Globalization.UserControl
    {
        public ActiveGPToolsControl()
        {
        }
    }
}
