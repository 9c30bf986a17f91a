// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void findLocationsByAddressCompletedEventHandler(object sender, findLocationsByAddressCompletedEventArgs e);
}
