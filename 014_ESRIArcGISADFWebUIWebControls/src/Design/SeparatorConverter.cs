using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Shows a toolbar separator expandable in the property grid.
    /// </summary>
    public class SeparatorConverter : ExpandableObjectConverter
    {
    }
}
