// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobStatusCompletedEventHandler(object sender, GetJobStatusCompletedEventArgs e);
}
