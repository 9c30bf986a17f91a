// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetResultWorkspaceCompletedEventHandler(object sender, GetResultWorkspaceCompletedEventArgs e);
}
