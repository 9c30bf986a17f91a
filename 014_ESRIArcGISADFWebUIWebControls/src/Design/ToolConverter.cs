using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Shows a toolbar tool expandable in the property grid.
    /// </summary>
    public class ToolConverter : ExpandableObjectConverter
    {
    }
}
