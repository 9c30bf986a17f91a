// Stand-in for the mobile GIS SDK (previous generation): MobileCacheMapLayer (ESRI.ArcGIS.Mobile.MobileServices).
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// Draws a layer of a mobile cache on a map: the cache's map layer made from the layer.
    /// </summary>
    public class MobileCacheMapLayer : FeatureCaching.MobileCacheMapLayer
    {
        public MobileCacheMapLayer(MobileCacheLayer mobileCacheLayer)
            : base(mobileCacheLayer.MobileCache)
        {
            Name = mobileCacheLayer.Name;
            MobileCacheLayer = mobileCacheLayer;
        }

        public MobileCacheLayer MobileCacheLayer { get; private set; }
    }
}
