// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetToolInfosCompletedEventHandler(object sender, GetToolInfosCompletedEventArgs e);
}
