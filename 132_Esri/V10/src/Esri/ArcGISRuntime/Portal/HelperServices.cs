using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The services a portal names for geocoding, routing, geometry and printing ("helperServices" of
    /// portals/self). Written from its caller (ArcGISPortalInfo.HelperServices).
    /// </summary>
    [DataContract]
    public sealed class HelperServices
    {
        internal HelperServices() { }

        [DataMember(Name = "geocode", IsRequired = false)]
        public IEnumerable<HelperService> GeocodeServices { get; internal set; }

        [DataMember(Name = "route", IsRequired = false)]
        public HelperService RouteService { get; internal set; }

        [DataMember(Name = "geometry", IsRequired = false)]
        public HelperService GeometryService { get; internal set; }

        [DataMember(Name = "printTask", IsRequired = false)]
        public HelperService PrintTaskService { get; internal set; }

        [DataMember(Name = "closestFacility", IsRequired = false)]
        public HelperService ClosestFacilityService { get; internal set; }

        [DataMember(Name = "serviceArea", IsRequired = false)]
        public HelperService ServiceAreaService { get; internal set; }

        [DataMember(Name = "elevation", IsRequired = false)]
        public HelperService ElevationService { get; internal set; }
    }

    /// <summary>
    /// One helper service of a portal: its URL.
    /// </summary>
    [DataContract]
    public class HelperService
    {
        internal HelperService() { }

        [DataMember(Name = "url", IsRequired = false)]
        public string Url { get; internal set; }
    }
}
