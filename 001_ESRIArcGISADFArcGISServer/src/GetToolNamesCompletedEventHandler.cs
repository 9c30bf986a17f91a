// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetToolNamesCompletedEventHandler(object sender, GetToolNamesCompletedEventArgs e);
}
