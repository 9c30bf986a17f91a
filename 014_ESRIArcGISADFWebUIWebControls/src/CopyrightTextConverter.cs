using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Shows the copyright text settings expandable in the property grid.
    /// </summary>
    public class CopyrightTextConverter : ExpandableObjectConverter
    {
    }
}
