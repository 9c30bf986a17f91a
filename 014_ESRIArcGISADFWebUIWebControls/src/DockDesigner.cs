/*
 * Supplies the design-time designer for DockExtender by reusing the toolkit's generic extender
 * designer base.
 */
using AjaxControlToolkit.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    internal class DockDesigner : ExtenderControlBaseDesigner<DockExtender>
    {
        public DockDesigner()
        {
            
        }
    }
}
