// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetNALayerNamesCompletedEventHandler(object sender, GetNALayerNamesCompletedEventArgs e);
}
