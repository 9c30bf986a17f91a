// Stand-in for the mobile GIS SDK (previous generation): MobileCacheLayer (ESRI.ArcGIS.Mobile.MobileServices).
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// A layer held in a mobile cache, which a MobileCacheMapLayer draws.
    /// </summary>
    public interface MobileCacheLayer : Layer
    {
        FeatureCaching.MobileCache MobileCache { get; }
    }
}
