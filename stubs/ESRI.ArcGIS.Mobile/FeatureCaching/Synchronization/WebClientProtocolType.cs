// Stand-in for the mobile GIS SDK: WebClientProtocolType (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// How the connection talks to the mobile service. The stand-in sends JSON over HTTP in every case.
    /// </summary>
    public enum WebClientProtocolType
    {
        Default,
        Soap,
        Binary
    }
}
