using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Shows a buddy control's name expandable in the property grid.
    /// </summary>
    public class BuddyControlConverter : ExpandableObjectConverter
    {
    }
}
