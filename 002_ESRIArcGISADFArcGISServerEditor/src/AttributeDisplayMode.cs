/*
 * Declares three attribute display modes, Editable, ReadOnly and Hidden, numbered 0 to 2.
 */
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public enum AttributeDisplayMode
    {
        Editable = 0,
        ReadOnly = 1,
        Hidden = 2
    }
}
