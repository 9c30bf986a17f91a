using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Design-time view of the OverviewMap control.
    /// </summary>
    public class OverviewMapDesigner : System.Web.UI.Design.ControlDesigner
    {
    }
}
