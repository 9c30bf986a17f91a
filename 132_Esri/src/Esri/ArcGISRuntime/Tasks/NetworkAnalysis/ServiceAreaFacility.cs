using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using ServiceAreaFacilityCore = RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaFacility;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents a location used as a start point in a service area calculation.
    /// </summary>
    /// <remarks>
    /// Instances of this type are added to the <see cref="ServiceAreaParameters.Facilities"/> collection of a 
    /// <see cref="ServiceAreaParameters"/> object.
    /// The <see cref="Geometry"/> of <see cref="ServiceAreaFacility"/> determines the start location of the service area calculation.
    ///
    ///     <para>
    /// The following image illustrates a <see cref="ServiceAreaParameters"/> <see cref="ServiceAreaParameters.Facilities"/>
    /// collection of three instances of <see cref="ServiceAreaFacility"/>. </para>
    /// 
    /// <para>
    /// <image href="ServiceAreaTask/ServiceAreaFacilities.png"/>
    /// </para>
    /// 
    ///
    /// <para>When <see cref="ServiceAreaParameters.OutSpatialReference"/> and <see cref="ServiceAreaFacility.Geometry"/> are set,
    /// the location on <see cref="ServiceAreaFacility.Geometry"/> is snapped location on the network calculated by the service area task.
    /// The snapped location can be obtained from <see cref="ServiceAreaFacility.NetworkLocation"/> of the new instance of 
    /// <see cref="ServiceAreaFacility"/> that is in <see cref="ServiceAreaResult.Facilities"/> of <see cref="ServiceAreaResult"/> for 
    /// the corresponding facility in the source service area task. The distance to the network location can be obtained from 
    /// <see cref="ServiceAreaFacility.DistanceToNetworkLocation"/> from the new instance of <see cref="ServiceAreaFacility"/>.</para>
    ///
    /// <para>When <see cref="ServiceAreaParameters.OutSpatialReference"/> and <see cref="ServiceAreaFacility.Geometry"/> are not set,
    /// you have to set <see cref="ServiceAreaFacility.NetworkLocation"/> with a valid <see cref="NetworkLocation"/> to specify the start location of service area calculation.
    /// You can use the address geocoded from <see cref="LocatorTask"/> to set the facility. Such as:
    /// 
    /// <code>
    /// var locatorTask = await Esri.ArcGISRuntime.Tasks.Geocoding.LocatorTask.CreateAsync(geocodeServiceUri);
    /// var stops1Separated =
    ///     locatorTask.GeocodeAsync(singleLineAddress1, CancellationToken.None).AsResult().ToList().FirstOrDefault();
    ///
    /// var facility = new ServiceAreaFacility(stops1Separated.DisplayLocation) { LocationStatus = LocationStatus.Located };
    /// 
    /// // The network location. This is required for a location to be accessible using the SetStops method
    /// var networkLocation = new NetworkLocation(stops1Separated.Route.RouteData.
    ///     AsWebFeature());
    ///
    /// // Set the NetworkLocation of a facility
    /// facility.NetworkLocation = networkLocation;
    /// </code>
    ///
    /// You can set the barriers in <see cref="ServiceAreaParameters.Barriers"/> in a similar way.
    /// </para>
    ///
    /// </remarks>
    /// <example >
    /// <para>
    /// This is an example of solving a service area given set of facilities, polygon barriers, and a polyline barrier.
    /// </para>
    /// <code>
    ///    var serviceAreaTask = await ServiceAreaTask.CreateAsync(serviceAreaServiceUri)
    ///
    ///    // create default service area parameters
    ///    ServiceAreaParameters serviceAreaParams = await serviceAreaTask.CreateDefaultParametersAsync();
    ///
    ///    // set some parameters (such as time, detail level, and outputs)
    ///    serviceAreaParams.DefaultImpedanceCutoffs = defaultImpedanceCutoffs;
    ///    serviceAreaParams.OutputSpatialReference = SpatialReferences.WebMercator;
    ///    serviceAreaParams.TravelDirection = travelDirection;
    ///    serviceAreaParams.PolygonDetail = polygonDetail;
    ///    serviceAreaParams.SplitPolygonsAtCutoffs = splitAtCutoffs;
    ///
    ///    // create new facilities and add to the parameters object
    ///    // create an online geocoder
    ///    LocatorTask geocoder = new LocatorTask();
    ///
    ///    // geocode some addresses then set as facilites
    ///    ServiceAreaFacility facility1 = geocoder.GeocodeAsync(singleLineAddress1).AsResult().ToList().FirstOrDefault()));
    ///    serviceAreaParams.Facilities.Add(facility1);
    ///
    ///    ServiceAreaFacility facility2 = geocoder.GeocodeAsync(singleLineAddress2).AsResult().ToList().FirstOrDefault()));
    ///    serviceAreaParams.Facilities.Add(facility2);
    ///
    ///    // create some polygon barriers and add to the parameters object
    ///    PolygonBarrier barrier1 = new PolygonBarrier(
    ///             new MapPoint(-13044226.2636116, 3861903.24531716, SpatialReferences.WebMercator),
    ///             Distance(11769.6did18460000000001, LinearUnits.Meters), PolygonBarrierType.BarrierIntersectingCutAtBoundary);
    ///    serviceAreaParams.PolygonBarriers.Add(barrier1);
    ///
    ///    PolygonBarrier barrier2 = new PolygonBarrier(
    ///             new MapPoint(-13044266.295520338, 3862294.1808594903, SpatialReferences.WebMercator),
    ///             Distance(1609.3440000000001, LinearUnits.Meters), PolygonBarrierType.BarrierIntersectingCutAtBoundary);
    ///    serviceAreaParams.PolygonBarriers.Add(barrier2);
    ///
    ///    // create a polyline barrier and add to the parameters object
    ///    var polylineBuilder = new PolylineBuilder(SpatialReferences.WebMercator)
    ///    {
    ///        Polyline = new Polyline(new List<MapPoint>
    ///            {
    ///                new MapPoint(-13044181.172772851, 3861337.2535168077,  SpatialReferences.WebMercator),
    ///                new MapPoint(-13044045.525956203, 3861933.6713276622,  SpatialReferences.WebMercator),
    ///                new MapPoint(-13044297.856019616, 3862225.1680194428,  SpatialReferences.WebMercator)
    ///            })
    ///    };
    ///    PolylineBarrier polylineBarrier = new PolylineBarrier(polylineBuilder.ToGeometry());
    ///
    ///    serviceAreaParams.PolylineBarriers.Add(polylineBarrier);
    ///
    ///    // call solve
    ///    ServiceAreaResult serviceAreaResult = await serviceAreaTask.SolveServiceAreaAsync(serviceAreaParams);
    ///
    ///    // get first service area
    ///    ServiceAreaPolygon firstServiceArea = serviceAreaResult.ServiceAreas[0];
    /// </code>
    ///
    /// </example>
    public sealed class ServiceAreaFacility
    {
        // This lock is used as a very small helper for synchronization of sub-object creation.
        // See lazy creation of properties of this and sub-objects.
        private readonly object _thisLock = new object();

        // Cached objects
        private MapPoint? _geometry;
        /// <summary>
        /// The flag lets a null geometry be cached, so a facility without geometry does not go back
        /// to the core on every read.
        /// </summary>
        private bool _geometryInitialized;
        /// <summary>
        /// Cutoffs are never null once created, so the null field alone marks that the collection
        /// has not been built yet.
        /// </summary>
        private DoubleObservableCollection? _impedanceCutoffs;
        private NetworkLocation? _networkLocation;
        /// <summary>
        /// The setter below sets this flag itself, so after a set the getter returns the assigned
        /// value, including null.
        /// </summary>
        private bool _networkLocationInitialized;

        /// <summary>
        /// Gets the core service area facility object
        /// </summary>
        internal ServiceAreaFacilityCore CoreServiceAreaFacility { get; }

        /// <summary>
        /// Constructor for <see cref="ServiceAreaFacility"/>
        /// </summary>
        /// <param name="coreServiceAreaFacility">core service area facility to be used/wrapped</param>
        private ServiceAreaFacility(ServiceAreaFacilityCore coreServiceAreaFacility)
        {
            // Only the core is stored; the lazy properties create their wrappers later, on first
            // read.
            CoreServiceAreaFacility = coreServiceAreaFacility;
        }

        /// <summary>
        /// Create a delegate or wrapper object from the Core Object
        /// </summary>
        /// <param name="coreServiceAreaFacility">core service area facility to be used/wrapped</param>
        /// <returns>delegate or wrapper object from the core</returns>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreServiceAreaFacility")]
        internal static ServiceAreaFacility? CreateFromCore(ServiceAreaFacilityCore? coreServiceAreaFacility)
        {
            // A null core yields null instead of a wrapper around nothing, as the return attribute
            // promises.
            return (coreServiceAreaFacility != null) ? new ServiceAreaFacility(coreServiceAreaFacility) : null;
        }

        /// <summary>
        /// Gets or sets the service area facility curb approach used to determine how the location can be approached from the curb.
        /// </summary>
        /// <remarks>The value determines the maneuvers at the facility for service area calculation. For example,
        /// edge of the road is not applicable for one-way roads.</remarks>
        public CurbApproach CurbApproach { get => (CurbApproach)CoreServiceAreaFacility.CurbApproach; set => CoreServiceAreaFacility.CurbApproach = (RuntimeCoreNet.GeneratedWrappers.CoreCurbApproach)value; }

        /// <summary>
        /// Gets the distance (in meters) from an input facility to the network location.
        /// </summary>
        /// <remarks>This value is only populated in the <see cref="ServiceAreaFacility"/> objects
        /// from a <see cref="ServiceAreaResult.Facilities"/> collection.
        /// </remarks>
        public double DistanceToNetworkLocation => CoreServiceAreaFacility.DistanceToNetworkLocation;

        /// <summary>
        /// Gets the geometry of the facility.
        /// </summary>
        public MapPoint? Geometry
        {
            get
            {
                // Geometry has no setter, so once read the cached point stays in line with the
                // core.
                return RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreServiceAreaFacility, (c) =>
                {
                    // MapPoint.CreateFromCore turns a null core geometry into null, and that null
                    // is cached.
                    return MapPoint.CreateFromCore(c.Geometry);
                });
            }
        }

        /// <summary>
        /// Gets a list of impedance cutoffs at which to stop the service area calculation.
        /// </summary>
        /// <remarks>
        /// The impedance cutoffs represent the service area breaks. Up to 10 service area breaks can be specified for each facility. 
        /// The values are restricted by the defined default breaks in the network analysis service configuration.
        /// By default, all the facilities will use the values defined by the parameter. 
        /// To specify different lists of service area breaks for some or all facilities, specify the breaks in the 
        /// <see cref="ServiceAreaFacility.ImpedanceCutoffs"/> property of each facility. For example, 5 for Facility1, 5 6 8 for Facility2.
        /// </remarks>
        public IList<double> ImpedanceCutoffs
        {
            get
            {
                // The collection is created once, on first read, from the core cutoffs; later
                // reads return the same mutable list.
                return RuntimeLazy.GetNonNull(ref _impedanceCutoffs, _thisLock, CoreServiceAreaFacility, (c) =>
                {
                    // The observable collection is built over the core cutoffs, so edits through
                    // this list go through DoubleObservableCollection rather than a detached copy.
                    return new DoubleObservableCollection(c.ImpedanceCutoffs);
                });
            }
        }

        /// <summary>
        /// Gets the location status of the facility.
        /// </summary>
        /// <remarks>Indicates if the location of the facility has been calculated.</remarks>
        public LocationStatus LocationStatus { get => (LocationStatus)CoreServiceAreaFacility.LocationStatus; }

        /// <summary>
        /// Gets or sets the name of the facility.
        /// </summary>
        /// <remarks>The value is used in the Attributes of the service area polygons created from the facility.</remarks>
        public string? Name { get => CoreServiceAreaFacility.Name; set => CoreServiceAreaFacility.Name = value; }

        /// <summary>
        /// Gets or sets the network location of the facility.
        /// </summary>
        /// <remarks>When <see cref="ServiceAreaParameters.OutSpatialReference"/> is not set on the <see cref="ServiceAreaParameters"/> object,
        /// the NetworkLocation of <see cref="NetworkLocation"/> determines the start location of the service area 
        /// calculation. If <see cref="ServiceAreaFacility.NetworkLocation"/> and <see cref="ServiceAreaFacility.Geometry"/> are both set, 
        /// <see cref="ServiceAreaParameters.OutSpatialReference"/> must be set on the <see cref="ServiceAreaParameters"/> object as well.</remarks>
        public NetworkLocation? NetworkLocation
        {
            get
            {
                // A null network location is cached as null through the initialized flag.
                return RuntimeLazy.Get(ref _networkLocation, ref _networkLocationInitialized, _thisLock, CoreServiceAreaFacility, (c) =>
                {
                    // The wrapper is created from the core location only when the value was not
                    // already set through the setter.
                    return Tasks.NetworkAnalysis.NetworkLocation.CreateFromCore(c.NetworkLocation);
                });
            }
            set
            {
                // The core value, the cached wrapper and the flag are changed together under the
                // lock, so a getter running at the same time cannot see the new core value with an
                // old cached wrapper.
                lock (_thisLock)
                {
                    // Assigning null clears the core network location as well as the cached
                    // wrapper.
                    CoreServiceAreaFacility.NetworkLocation = value?.CoreNetworkLocation;
                    _networkLocation = value;
                    // Marking the cache as filled stops the getter from building a second wrapper
                    // for the value just assigned.
                    _networkLocationInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the numeric ID of the facility.
        /// </summary>
        /// <remarks>The value is used in the Attributes of the service area polygons created from the facility.</remarks>
        public int FacilityId { get => CoreServiceAreaFacility.FacilityId; set => CoreServiceAreaFacility.FacilityId = value; }

        /// <summary>
        /// Gets or sets the driving direction of a navigating vehicle, in degrees.
        /// </summary>
        /// <remarks>
        /// Driving direction is measured in degrees clockwise from true north, ranging from 0 or 360 at true north,
        /// 90 at east, 180 at south, and 270 at west.
        /// You can set <see cref="ServiceAreaFacility.CurrentBearing"/> and <see cref="ServiceAreaParameters.TravelDirection"/>
        /// to create a disk travel area.
        /// </remarks>
        public double CurrentBearing { get => CoreServiceAreaFacility.CurrentBearing; set => CoreServiceAreaFacility.CurrentBearing = value; }

        /// <summary>
        /// Gets or sets the range in which the <see cref="ServiceAreaFacility.CurrentBearing"/> can snap and return to the original location.
        /// </summary>
        /// <remarks>
        /// The range parameter is in degrees, from the current bearing to either side. For example, if the current bearing is 80
        /// degrees and tolerance is 5 degrees, the road search range will be from 75 to 85 degrees.
        ///
        /// This parameter affects the snapping of a facility to the nearest road. During routing, when a facility is matched to
        /// the network, the matched location must either lie within the search radius distance or in the direction from the
        /// existing facility that is within the search range as defined by this parameter. This parameter is in degrees from the current
        /// bearing to either side. For example, if the current bearing is 80 and the tolerance is 5, the road search range is from 75 to 85.
        /// This parameter is used along with <see cref="ServiceAreaFacility.CurrentBearing"/>; therefore, it has no effect unless
        /// <see cref="ServiceAreaFacility.CurrentBearing "/> is set.
        /// </remarks>
        public double CurrentBearingTolerance { get => CoreServiceAreaFacility.CurrentBearingTolerance; set => CoreServiceAreaFacility.CurrentBearingTolerance = value; }

        /// <summary>
        /// Gets or sets the amount of time from the point the GPS acquires the location to when the vehicle begins traveling.
        /// </summary>
        /// <remarks>
        /// This time includes location acquisition, map matching, solver computation, turn-by-turn instructions, and 
        /// preset or cached route reading times. The unit of input time is seconds.
        /// </remarks>
        public TimeSpan NavigationLatency { get => TimeSpan.FromSeconds(CoreServiceAreaFacility.NavigationLatency); set => CoreServiceAreaFacility.NavigationLatency = value.TotalSeconds; }

        /// <summary>
        /// Gets or sets the vehicle speed, in meters per second.
        /// </summary>
        public double NavigationSpeed { get => CoreServiceAreaFacility.NavigationSpeed; set => CoreServiceAreaFacility.NavigationSpeed = value; }

        /// <summary>
        /// Gets the cost that is added to the attribute specified during a service area calculation.
        /// </summary>
        /// <param name="attributeName">The name of the attribute for which to get the cost to be added.</param>
        public double GetAddedCost(string attributeName)
        {
            // The core call is made on every read; nothing is cached here, so the value always
            // comes from the core facility.
            return CoreServiceAreaFacility.GetAddedCost(attributeName);
        }

        /// <summary>
        /// Sets a cost to add to the specified attribute when the cost accumulates during a service area calculation.
        /// </summary>
        /// <param name="attributeName">The name of the attribute for which you want to set a cost to add.</param>
        /// <param name="addedCost">The cost to add to the attribute during the service area calculation.</param>
        public void SetAddedCost(string attributeName, double addedCost)
        {
            // The core facility stores the cost for the named attribute; this wrapper keeps no
            // copy, so GetAddedCost reads it back from the core.
            CoreServiceAreaFacility.SetAddedCost(attributeName, addedCost);
        }
    }
}
