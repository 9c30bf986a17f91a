using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents an incident along a linear feature (such as a road).
    /// </summary>
    public sealed class Incident
    {
        /// <summary>
        /// Every property reads or writes through this engine object. The wrapper keeps no copy of
        /// plain values, only of the composite values cached below.
        /// </summary>
        private readonly CoreIncident _coreReference;

        internal CoreIncident CoreIncident => _coreReference;

        /// <summary>
        /// Guards the lazy caches and the NetworkLocation setter, so a read cannot interleave with
        /// a write between the engine update and the cache update.
        /// </summary>
        private readonly object _thisLock = new object();

        private Incident(CoreIncident coreIncident)
        {
            _coreReference = coreIncident;
        }

        /// <summary>
        /// Null in gives null out. Any other input gives a new wrapper, so two calls with the same
        /// engine object yield distinct instances with separate caches.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreIncident))]
        internal static Incident? CreateFromCore(CoreIncident? coreIncident)
        {;
            if (coreIncident is null)
            {
                return null;
            }
            return new Incident(coreIncident);
        }

        /// <summary>
        /// Specifies how vehicles can approach a stop at the incident location.
        /// </summary>
        public CurbApproach CurbApproach
        {
            // Plain enum cast in both directions. It relies on both enums sharing numeric values
            // and does no range check, so an undefined value passes through unchanged.
            get => (CurbApproach)CoreIncident.CurbApproach;
            set => CoreIncident.CurbApproach = (CoreCurbApproach)value!;
        }

        /// <summary>
        /// Gets the distance from the incident to its network location in the units of the incident's geometry.
        /// </summary>
        public double DistanceToNetworkLocation
        {
            get => CoreIncident.DistanceToNetworkLocation;
        }

        /// <summary>
        /// Gets the geometry of ther incident.
        /// </summary>
        public MapPoint? Geometry
        {
            // Wrapped once and cached. The flag marks the cache as filled, so a null geometry is
            // also kept rather than read again. There is no setter, so nothing here refreshes it.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreIncident, c => MapPoint.CreateFromCore(c.Geometry, false, null));
        }
        private MapPoint? _geometry;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets or sets the cost threshold. If the cost to traverse a network element including its
        /// cost barriers exceeds the threshold, any remaining portion of the network element won't
        /// be searched. Units match the time- or distance-based units of the network attribute being used.
        /// The default value is -1.0, which means no impedance cutoff will be used.
        /// </summary>
        public double ImpedanceCutoff
        {
            get => CoreIncident.ImpedanceCutoff;
            set => CoreIncident.ImpedanceCutoff = value;
        }

        /// <summary>
        /// Gets the location status describes how Directions will be calculated
        /// when restrictions are placed on a network element that an incident, barrier, or route
        /// stop is located on.
        /// </summary>
        public LocationStatus LocationStatus
        {
            get => (LocationStatus)CoreIncident.LocationStatus;
        }

        /// <summary>
        /// The name of the incident.
        /// </summary>
        public string? Name
        {
            get => CoreIncident.Name;
            set => CoreIncident.Name = value!;
        }

        /// <summary>
        /// Gets or sets the network location of thei ncident.
        /// </summary>
        public NetworkLocation? NetworkLocation
        {
            get => RuntimeLazy.Get(ref _networkLocation, ref _networkLocationInitialized, _thisLock, CoreIncident, c => Esri.ArcGISRuntime.Tasks.NetworkAnalysis.NetworkLocation.CreateFromCore(c.NetworkLocation));
            set
            {
                // The engine value, cache and flag are updated under one lock, so a concurrent
                // getter sees either the old state or the new one. Later reads return this same
                // instance. Setting null clears the engine value and caches null.
                lock (_thisLock)
                {
                    CoreIncident.NetworkLocation = value?.CoreNetworkLocation;
                    _networkLocation = value;
                    _networkLocationInitialized = true;
                }
            }
        }
        private NetworkLocation? _networkLocation;
        private bool _networkLocationInitialized = false;

        /// <summary>
        /// Gets or sets the number of nearby facilities to search for the incident.
        /// Facilities are used in some calculations where the goal is to reroute to or reroute from a facility.
        /// For example, an incident might be a broken-down vehicle that needs to be towed to the facility that is closest to the incident,
        /// with the caveat that the tow can only be one-quarter mile.
        /// </summary>
        public int TargetFacilityCount
        {
            get => CoreIncident.TargetFacilityCount;
            set => CoreIncident.TargetFacilityCount = value;
        }

        /// <summary>
        /// Gets or sets an integer ID indicating the incident's sequence within a RouteParameters,
        /// ClosestFacilityParamters, or LocationAllocationParameters stops collection.
        /// </summary>
        public int IncidentId
        {
            get => _coreReference.IncidentId;
            set => _coreReference.IncidentId = value;
        }

        /// <summary>
        /// Gets or sets the direction the incident is facing at its network location.
        /// Units: Decimal degrees.
        /// Range: 0-360 degrees as measured from True North. The value is not bound to 0-360, so you can use a wider range of values with periodicity (e.g., -180 is equal to 180).
        /// </summary>
        public double CurrentBearing
        {
            // The value is not normalised here: 370 reaches the engine as 370.
            get => _coreReference.CurrentBearing;
            set => _coreReference.CurrentBearing = value;
        }

        /// <summary>
        /// Gets or sets the maximum difference that can exist between the CurrentBearing and the direction of travel before the incident is considered off course.
        /// Units: Decimal degrees.
        /// Range: 0-180 degrees.
        /// </summary>
        public double CurrentBearingTolerance
        {
            get => _coreReference.CurrentBearingTolerance;
            // No range check is made here; the value reaches the engine as given.
            set => _coreReference.CurrentBearingTolerance = value;
        }

        /// <summary>
        /// Gets or sets the offset in time from when the GPS position was recorded to when the navigation result is solved and returned.
        /// </summary>
        public TimeSpan NavigationLatency
        {
            // The engine holds seconds: 1.5 reads as 00:00:01.5, and setting 250 ms stores 0.25. A
            // NaN value throws ArgumentException, and values outside TimeSpan's range throw
            // OverflowException.
            get => TimeSpan.FromSeconds(_coreReference.NavigationLatency);
            set => _coreReference.NavigationLatency = value.TotalSeconds;
        }

        /// <summary>
        /// Gets or sets the speed at which the incident is traveling at its network location.
        /// Units: Kilometers per hour (kph)
        /// Range: 0-1000 kph
        /// </summary>
        public double NavigationSpeed
        {
            get => _coreReference.NavigationSpeed;
            set => _coreReference.NavigationSpeed = value;
        }

        /// <summary>
        /// Get the added cost added to a network attribute when a pedestrian encounters this incident.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public double GetAddedCost(string attributeName)
        {
            // The attribute name is passed to the engine unchanged, and the result is not cached.
            return CoreIncident.GetAddedCost(attributeName);
        }

        /// <summary>
        /// Sets the added cost added to a network attribute when a pedestrian encounters this incident.
        /// </summary>
        /// <param name="attributeName">The value &quot;INFINITY&quot;&quot; can be used for the impedance attribute to make the traveler or vehicle avoid the incident altogether.</param>
        /// <param name="addedCost"></param>
        public void SetAddedCost(string attributeName, double addedCost)
        {
            CoreIncident.SetAddedCost(attributeName, addedCost);
        }
    }
}
