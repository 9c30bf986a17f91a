using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Design-time view of the Map control.
    /// </summary>
    public class MapDesigner : System.Web.UI.Design.ControlDesigner
    {
    }
}
