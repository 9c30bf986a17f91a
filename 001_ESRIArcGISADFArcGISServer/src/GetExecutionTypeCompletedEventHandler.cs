// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetExecutionTypeCompletedEventHandler(object sender, GetExecutionTypeCompletedEventArgs e);
}
