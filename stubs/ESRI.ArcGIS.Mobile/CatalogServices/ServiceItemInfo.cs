// Stand-in for the mobile GIS SDK: ServiceItemInfo (ESRI.ArcGIS.Mobile.CatalogServices).
namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// A service of a catalog listing read with its description; a map service drawn from one
    /// fused tile cache can be used as a tile service.
    /// </summary>
    public class ServiceItemInfo : ServiceInfo
    {
        public ServiceItemInfo(string name, string url)
            : base(name, url)
        {
        }

        public bool IsSingleFusedCacheMap { get; set; }
    }
}
