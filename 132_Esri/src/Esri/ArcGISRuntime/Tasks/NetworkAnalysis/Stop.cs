/*
 * Presents a core stop as a .NET object. Simple values pass straight through to the core stop, and
 * the core's minute values are converted to TimeSpan. Geometry, time and network-location values
 * are converted once and then cached under one lock. Setters for the cached values update the core
 * object, the cache and its flag together inside that lock. As a result, a read right after a
 * write returns the written value without converting back from the core.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public sealed class Stop
    {
        #region Properties

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreStop _coreReference;
        private MapPoint? _geometry;
        private bool _geometryInitialized;
        private object? _lazyArrivalTime;
        private bool _lazyArrivalTimeInitialized;
        private object? _lazyDepartureTime;
        private bool _lazyDepartureTimeInitialized;
        private object? _lazyTimeWindowStart;
        private bool _lazyTimeWindowStartInitialized;
        private object? _lazyTimeWindowEnd;
        private bool _lazyTimeWindowEndInitialized;
        private NetworkLocation? _networkLocation;
        private bool _networkLocationInitialized;
        internal RuntimeCoreNet.GeneratedWrappers.CoreStop CoreStop => _coreReference;
        private readonly object _thisLock = new object();

        #endregion Properties

        #region Constructors

        private Stop(RuntimeCoreNet.GeneratedWrappers.CoreStop coreStop)
        {
            _coreReference = coreStop;
        }

        /// <summary>
        /// A null core stop gives null. Any other gives a new wrapper with empty caches.
        /// </summary>
        [return: NotNullIfNotNull("coreStop")]
        internal static Stop? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreStop? coreStop)
        {
            if (coreStop is null) return null;
            return new Stop(coreStop);
        }

        #endregion Constructors

        #region Public API

        public CurbApproach ArrivalCurbApproach => (CurbApproach)CoreStop.ArrivalCurbApproach;

        public CurbApproach CurbApproach { get => (CurbApproach)CoreStop.CurbApproach; set => CoreStop.CurbApproach = (RuntimeCoreNet.GeneratedWrappers.CoreCurbApproach)value; }

        public double CurrentBearing { get => CoreStop.CurrentBearing; set => CoreStop.CurrentBearing = value; }

        public double CurrentBearingTolerance { get => CoreStop.CurrentBearingTolerance; set => CoreStop.CurrentBearingTolerance = value; }

        public CurbApproach DepartureCurbApproach => (CurbApproach)CoreStop.DepartureCurbApproach;

        public double DistanceToNetworkLocation => CoreStop.DistanceToNetworkLocation;

        /// <summary>
        /// Converted to a MapPoint on the first read. Since there is no setter to reset it, that
        /// instance is reused for this wrapper's lifetime.
        /// </summary>
        public MapPoint Geometry => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreStop, (c) => MapPoint.CreateFromCore(c.Geometry, false));

        public DateTimeOffset? ArrivalTime => RuntimeLazy.Get(ref _lazyArrivalTime, ref _lazyArrivalTimeInitialized, _thisLock, CoreStop, (c) => c.ArrivalTime?.ToNullableDateTimeOffset());

        /// <summary>
        /// The core value is in minutes, so 90 becomes a TimeSpan of 1 hour 30 minutes.
        /// </summary>
        public TimeSpan ArrivalTimeShift => TimeSpan.FromMinutes(CoreStop.ArrivalTimeShift);

        public DateTimeOffset? DepartureTime => RuntimeLazy.Get(ref _lazyDepartureTime, ref _lazyDepartureTimeInitialized, _thisLock, CoreStop, (c) => c.DepartureTime?.ToNullableDateTimeOffset());

        public TimeSpan DepartureTimeShift => TimeSpan.FromMinutes(CoreStop.DepartureTimeShift);

        /// <summary>
        /// A null value clears the core window. Any other value is converted with ToCoreDateTime
        /// before being stored. The getter then returns the cached value as set.
        /// </summary>
        public DateTimeOffset? TimeWindowStart { get => RuntimeLazy.Get(ref _lazyTimeWindowStart, ref _lazyTimeWindowStartInitialized, _thisLock, CoreStop, (c) => c.TimeWindowStart?.ToNullableDateTimeOffset()); set { lock (_thisLock) { CoreStop.TimeWindowStart = value != null ? ((DateTimeOffset)value).ToCoreDateTime() : null; _lazyTimeWindowStart = value; _lazyTimeWindowStartInitialized = true; } } }

        public DateTimeOffset? TimeWindowEnd { get => RuntimeLazy.Get(ref _lazyTimeWindowEnd, ref _lazyTimeWindowEndInitialized, _thisLock, CoreStop, (c) => c.TimeWindowEnd?.ToNullableDateTimeOffset()); set { lock (_thisLock) { CoreStop.TimeWindowEnd = value != null ? ((DateTimeOffset)value).ToCoreDateTime() : null; _lazyTimeWindowEnd = value; _lazyTimeWindowEndInitialized = true; } } }

        public LocationStatus LocationStatus => (LocationStatus)CoreStop.LocationStatus;

        public string Name { get => CoreStop.Name; set => CoreStop.Name = value; }

        public double NavigationLatency { get => CoreStop.NavigationLatency; set => CoreStop.NavigationLatency = value; }

        public double NavigationSpeed { get => CoreStop.NavigationSpeed; set => CoreStop.NavigationSpeed = value; }

        /// <summary>
        /// A null value clears the core location and caches null as initialized. A non-null value
        /// stores its CoreNetworkLocation and caches the given wrapper itself.
        /// </summary>
        public NetworkLocation NetworkLocation { get => RuntimeLazy.Get(ref _networkLocation, ref _networkLocationInitialized, _thisLock, CoreStop, (c) => NetworkLocation.CreateFromCore(c.NetworkLocation)); set { lock (_thisLock) { CoreStop.NetworkLocation = (value as NetworkLocation)?.CoreNetworkLocation; _networkLocation = value; _networkLocationInitialized = true; } } }

        public string? RouteName { get => CoreStop.RouteName; set => CoreStop.RouteName = value; }

        public int Sequence => CoreStop.Sequence;

        public TimeSpan ViolationTime
        {
            get
            {
                var violationTime = CoreStop.ViolationTime;
                // A NaN from the core is reported as zero, because TimeSpan.FromMinutes throws on
                // NaN. A value of 2.5 becomes 2 minutes 30 seconds.
                if (double.IsNaN(violationTime)) return TimeSpan.Zero;
                return TimeSpan.FromMinutes(violationTime);
            }
        }

        public TimeSpan WaitTime
        {
            get
            {
                var waitTime = CoreStop.WaitTime;
                // Same NaN guard as ViolationTime, so a wait time the core leaves as NaN reads as
                // TimeSpan.Zero.
                if (double.IsNaN(waitTime)) return TimeSpan.Zero;
                return TimeSpan.FromMinutes(waitTime);
            }
        }

        /// <summary>
        /// StopType and StopId use _coreReference directly, which is the same object that CoreStop
        /// returns.
        /// </summary>
        public StopType StopType { get => (StopType)_coreReference.StopType; set => _coreReference.StopType = (RuntimeCoreNet.GeneratedWrappers.CoreStopType)value; }

        public int StopId { get => _coreReference.StopId; set => _coreReference.StopId = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Added and cumulative costs are keyed by attribute name and delegated to the core stop
        /// with no checks in this wrapper.
        /// </summary>
        public double GetAddedCost(string attributeName) => CoreStop.GetAddedCost(attributeName);

        public void SetAddedCost(string attributeName, double addedCost) => CoreStop.SetAddedCost(attributeName, addedCost);

        public double GetCumulativeCost(string attributeName) => CoreStop.GetCumulativeCost(attributeName);

        #endregion Methods
    }
}
