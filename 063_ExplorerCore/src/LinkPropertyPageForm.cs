using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a link.
    /// </summary>
    internal class LinkPropertyPageForm : Globalization.Form
    {
        public LinkPropertyPageForm(Link link)
        {
        }
    }
}
