// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobEnvironmentValuesCompletedEventHandler(object sender, GetJobEnvironmentValuesCompletedEventArgs e);
}
