// Stand-in for the mobile GIS SDK: ServiceFolder (ESRI.ArcGIS.Mobile.CatalogServices).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// A folder of a server catalog and the entries in it.
    /// </summary>
    public class ServiceFolder : ServiceInfo
    {
        private readonly List<ServiceInfo> _services = new List<ServiceInfo>();

        public ServiceFolder(string name, string url)
            : base(name, url)
        {
            ServiceType = ServiceInfoType.Folder;
        }

        public IList<ServiceInfo> Services
        {
            get { return _services; }
        }
    }
}
