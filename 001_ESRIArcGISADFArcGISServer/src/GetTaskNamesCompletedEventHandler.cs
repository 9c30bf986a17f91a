// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetTaskNamesCompletedEventHandler(object sender, GetTaskNamesCompletedEventArgs e);
}
