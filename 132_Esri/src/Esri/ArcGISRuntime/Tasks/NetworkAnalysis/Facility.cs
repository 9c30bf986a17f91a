using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>A facility, also called a Point of Interest (POI), is a location that must be included as part of the analysis.</summary>
    public sealed class Facility
    {
        internal CoreFacility CoreFacility => _coreReference;
        /// <summary>
        /// Properties pass through to this core object. NavigationLatency is kept in seconds, so a
        /// TimeSpan of 1.5 s is sent as 1.5 and read back through FromSeconds.
        /// </summary>
        private readonly CoreFacility _coreReference;
        private readonly object _thisLock = new object();
        private Facility(CoreFacility coreFacility)
        {
            _coreReference = coreFacility;
        }

        /// <summary>
        /// A non-null core guarantees a non-null wrapper for nullable analysis.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreFacility))]
        internal static Facility? CreateFromCore(CoreFacility? coreFacility)
        {
            if (coreFacility == null)
            {
                return null;
            }

            return new Facility(coreFacility);
        }


        /// <summary>Gets or sets the curb approach of this facility, to be applied during analysis.</summary>
        public CurbApproach CurbApproach
        {
            // Both directions rely on CurbApproach and CoreCurbApproach sharing numeric values,
            // with plain casts and no range check.
            get { return (CurbApproach)CoreFacility.CurbApproach; }
            set { CoreFacility.CurbApproach = (CoreCurbApproach)value; }
        }

        /// <summary>Gets the distance between the input point geometry and the geometry of the nearest network location.</summary>
        public double DistanceToNetworkLocation => CoreFacility.DistanceToNetworkLocation;

        /// <summary>Gets the point location of the facility used in route calculations.</summary>
        public Esri.ArcGISRuntime.Geometry.MapPoint? Geometry => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreFacility, (c) => MapPoint.CreateFromCore(c.Geometry, false, null));
        /// <summary>
        /// Geometry has no setter here, so the wrapper built on first read serves every later read.
        /// </summary>
        private Esri.ArcGISRuntime.Geometry.MapPoint? _geometry;
        private bool _geometryInitialized;

        /// <summary>Gets or sets the impedance cutoff of the facility.</summary>
        public double ImpedanceCutoff
        {
            get { return CoreFacility.ImpedanceCutoff; }
            set { CoreFacility.ImpedanceCutoff = value; }
        }

        /// <summary>Gets the status of the facility's location on the network.</summary>
        public LocationStatus LocationStatus => (LocationStatus)CoreFacility.LocationStatus;

        /// <summary>Gets or sets the name of the facility.</summary>
        public string Name
        {
            get { return CoreFacility.Name; }
            set { CoreFacility.Name = value; }
        }

        /// <summary>NetworkLocation that is used to get/set information about the facility location on the network.</summary>
        public NetworkLocation? NetworkLocation
        {
            // Wrapped from the core on first read only; the setter below replaces the cached
            // wrapper directly.
            get { return RuntimeLazy.Get(ref _networkLocation, ref _networkLocationInitialized, _thisLock, CoreFacility, (c) => Esri.ArcGISRuntime.Tasks.NetworkAnalysis.NetworkLocation.CreateFromCore(c.NetworkLocation)); }
            set
            {
                // The core assignment and the cache update share the lock used by the lazy getter,
                // so a concurrent getter cannot cache a wrapper of the old location.
                lock (_thisLock)
                {
                    // Null clears the core network location; otherwise the core of the given
                    // wrapper is stored.
                    CoreFacility.NetworkLocation = value?.CoreNetworkLocation;
                    // Caching the caller's own instance makes the getter return that same object
                    // instead of rewrapping the core value.
                    _networkLocation = value;
                    // Marks the cache valid even for null, so the getter does not read the core
                    // again.
                    _networkLocationInitialized = true;
                }
            }
        }
        private NetworkLocation? _networkLocation;
        private bool _networkLocationInitialized;

        /// <summary>Gets or sets the identifier of the facility.</summary>
        public int FacilityId { get => _coreReference.FacilityId; set => _coreReference.FacilityId = value; }

        /// <summary>Gets or sets the current bearing to snap the facility to when performing the analysis.</summary>
        /// <remarks>This property is set and returned in degrees.
        /// Zero degrees is North.
        /// This property is used in conjunction with the
        /// CurrentBearingTolerance property.</remarks>
        public double CurrentBearing { get => _coreReference.CurrentBearing; set => _coreReference.CurrentBearing = value; }

        /// <summary>Gets or sets the tolerance (in degrees) allowed in the position of the current bearing.</summary>
        /// <remarks>This property is used together with CurrentBearing.</remarks>
        public double CurrentBearingTolerance { get => _coreReference.CurrentBearingTolerance; set => _coreReference.CurrentBearingTolerance = value; }

        /// <summary>The expected latency (in seconds) of database navigation datapoints.</summary>
        /// <remarks>NavigationLatency is designed to be used in conjunction with NavigationSpeed.</remarks>
        public System.TimeSpan NavigationLatency { get => System.TimeSpan.FromSeconds(_coreReference.NavigationLatency); set => _coreReference.NavigationLatency = value.TotalSeconds; }

        /// <summary>Gets or sets  the speed of travel while navigating. It is used to determine the distance that the unit will be able to travel in the time since the last point was received plus the NavigationLatency.</summary>
        public double NavigationSpeed { get => _coreReference.NavigationSpeed; set => _coreReference.NavigationSpeed = value; }
        /// <summary>Gets the value for the name of the specified additional cost attribute.</summary>
        public double GetAddedCost(String attributeName)
        {
            return CoreFacility.GetAddedCost(attributeName);
        }

        /// <summary>Sets the value for the name of the specified additional cost attribute.</summary>
        public void SetAddedCost(String attributeName, double addedCost)
        {
            CoreFacility.SetAddedCost(attributeName, addedCost);
        }
    }
}
