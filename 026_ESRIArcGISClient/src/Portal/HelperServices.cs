/*
 * Groups the helper service entries listed in a portal JSON document, with one property per JSON
 * key. Several of these, such as RouteService, GeometryService and PrintTaskService, carry only a
 * URL. The JSON names are fixed in each DataMember attribute, so renaming a property keeps reading
 * intact, but changing a Name value stops that entry from being read.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// A key missing from the JSON leaves its property null, so check each service for null before
    /// using its Url.
    /// </summary>
    [DataContract]
    public sealed class HelperServices
    {
        internal HelperServices()
        {
        }

        /// <summary>
        /// This is the only list here: the JSON geocode array can name several geocoding services,
        /// each with its own extent.
        /// </summary>
        [DataMember(Name = "geocode")]
        public IEnumerable<GeocodeService> GeocodeServices { get; internal set; }

        [DataMember(Name = "route")]
        public RouteService RouteService { get; internal set; }

        [DataMember(Name = "geometry")]
        public GeometryService GeometryService { get; internal set; }

        [DataMember(Name = "printTask")]
        public PrintTaskService PrintTaskService { get; internal set; }

        [DataMember(Name = "closestFacility")]
        public ClosestFacilityService ClosestFacilityService { get; internal set; }

        [DataMember(Name = "asyncClosestFacility")]
        public AsyncClosestFacilityService AsyncClosestFacilityService { get; internal set; }

        [DataMember(Name = "serviceArea")]
        public ServiceAreaService ServiceAreaService { get; internal set; }

        [DataMember(Name = "asyncServiceArea")]
        public AsyncServiceAreaService AsyncServiceAreaService { get; internal set; }

        /// <summary>
        /// Key and property names do not always line up; for example, syncVRP maps to
        /// SyncVRPService.
        /// </summary>
        [DataMember(Name = "syncVRP")]
        public SyncVRPService SyncVRPService { get; internal set; }

        [DataMember(Name = "asyncVRP")]
        public AsyncVRPService AsyncVRPService { get; internal set; }

        [DataMember(Name = "asyncLocationAllocation")]
        public AsyncLocationAllocationService AsyncLocationAllocationService { get; internal set; }

        [DataMember(Name = "analysis")]
        public AnalysisService AnalysisService { get; internal set; }

        [DataMember(Name = "geoenrichment")]
        public GeoenrichmentService GeoenrichmentService { get; internal set; }

        [DataMember(Name = "traffic")]
        public TrafficService TrafficService { get; internal set; }

        [DataMember(Name = "elevation")]
        public ElevationService ElevationService { get; internal set; }

        /// <summary>
        /// The JSON key elevationSync maps to SyncElevationService, so the order of words differs
        /// between the key and the property name.
        /// </summary>
        [DataMember(Name = "elevationSync")]
        public SyncElevationService SyncElevationService { get; internal set; }

        [DataMember(Name = "hydrology")]
        public HydrologyService HydrologyService { get; internal set; }
    }
}
