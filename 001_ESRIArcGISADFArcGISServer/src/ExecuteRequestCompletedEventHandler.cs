// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void ExecuteRequestCompletedEventHandler(object sender, ExecuteRequestCompletedEventArgs e);
}
