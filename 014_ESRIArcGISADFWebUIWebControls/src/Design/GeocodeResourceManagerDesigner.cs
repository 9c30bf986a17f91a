/*
 * Designer for GeocodeResourceManager that takes all its design-time behavior from
 * GISResourceManagerDesigner specialized to GeocodeResourceManager, adding only a public
 * parameterless constructor of its own.
 */
using System.Web.UI.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI.Design.WebControls;

using ESRI.ArcGIS.ADF.Web.DataSources;

using System.Web.UI;
using System.Data.SqlClient;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Designer for GeocodeResourceManager
    /// </summary>
    public class GeocodeResourceManagerDesigner :
        GISResourceManagerDesigner<GeocodeResourceManager>
    {
        public GeocodeResourceManagerDesigner()
        { }
    }
}
