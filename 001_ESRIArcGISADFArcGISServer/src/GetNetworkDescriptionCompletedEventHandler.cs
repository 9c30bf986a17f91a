// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetNetworkDescriptionCompletedEventHandler(object sender, GetNetworkDescriptionCompletedEventArgs e);
}
