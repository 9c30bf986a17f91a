// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobResultMapExtentCompletedEventHandler(object sender, GetJobResultMapExtentCompletedEventArgs e);
}
