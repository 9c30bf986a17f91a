// Stand-in for the mobile GIS SDK: ServiceItemFolder (ESRI.ArcGIS.Mobile.CatalogServices).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// A folder of a catalog listing read with descriptions, and the entries in it.
    /// </summary>
    public class ServiceItemFolder : ServiceItemInfo
    {
        private readonly List<ServiceItemInfo> _services = new List<ServiceItemInfo>();

        public ServiceItemFolder(string name, string url)
            : base(name, url)
        {
            ServiceType = ServiceInfoType.Folder;
        }

        public IList<ServiceItemInfo> Services
        {
            get { return _services; }
        }
    }
}
