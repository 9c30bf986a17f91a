// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobToolNameCompletedEventHandler(object sender, GetJobToolNameCompletedEventArgs e);
}
