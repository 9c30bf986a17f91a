// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetToolInfoCompletedEventHandler(object sender, GetToolInfoCompletedEventArgs e);
}
