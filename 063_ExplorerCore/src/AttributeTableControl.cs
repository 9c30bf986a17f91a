using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The grid of a layer's attribute table shown in the attribute table dock window.
    /// </summary>
    internal class AttributeTableControl : Globalization.UserControl
    {
        public AttributeTableControl()
        {
        }
    }
}
