// Stand-in for the mobile GIS SDK: ServiceInfo (ESRI.ArcGIS.Mobile.CatalogServices).
namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// A service of a server catalog: its name and address, and its description once read.
    /// </summary>
    public class ServiceInfo
    {
        public ServiceInfo(string name, string url)
        {
            Name = name;
            Url = url;
        }

        public string Name { get; private set; }

        public string Url { get; private set; }

        /// <summary>
        /// What the entry is: a folder, or a kind of service.
        /// </summary>
        public virtual ServiceInfoType ServiceType { get; set; }

        /// <summary>
        /// The service's type as the catalog names it (e.g. MapServer, MobileServer).
        /// </summary>
        public string ServerType { get; set; }

        /// <summary>
        /// The service's JSON description, set by ServerCatalog.GetServiceItemInfo.
        /// </summary>
        public string Description { get; internal set; }
    }
}
