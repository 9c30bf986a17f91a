// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobResultCompletedEventHandler(object sender, GetJobResultCompletedEventArgs e);
}
