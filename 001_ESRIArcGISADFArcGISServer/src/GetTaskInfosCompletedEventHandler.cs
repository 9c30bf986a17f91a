// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetTaskInfosCompletedEventHandler(object sender, GetTaskInfosCompletedEventArgs e);
}
