// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobResultOptionsCompletedEventHandler(object sender, GetJobResultOptionsCompletedEventArgs e);
}
