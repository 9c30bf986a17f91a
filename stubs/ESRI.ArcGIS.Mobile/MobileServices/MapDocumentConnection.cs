// Stand-in for the mobile GIS SDK (previous generation): MapDocumentConnection (ESRI.ArcGIS.Mobile.MobileServices).
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// The previous generation's connection to a mobile service: the same connection under the
    /// namespace that generation used.
    /// </summary>
    public class MapDocumentConnection : FeatureCaching.Synchronization.MapDocumentConnection
    {
    }
}
