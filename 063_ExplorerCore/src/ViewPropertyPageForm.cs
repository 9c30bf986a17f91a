using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a view.
    /// </summary>
    internal class ViewPropertyPageForm : Globalization.Form
    {
        public ViewPropertyPageForm(MapItem mapItem)
        {
        }
    }
}
