using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using System;
using System.Collections.Generic;
using CoreRouteTaskInfo = RuntimeCoreNet.GeneratedWrappers.CoreRouteTaskInfo;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents information about <see cref="RouteTask"/>.
    /// </summary>
    /// <remarks>
    /// <see cref="RouteTask"/> service resources expose information about the service capabilities and data structure.
    /// Such information can be accessed using the <see cref="RouteTask.RouteTaskInfo"/>. The <see cref="RouteTaskInfo"/>
    /// contains information about a <see cref="RouteTask"/> service and default values for <see cref="RouteParameters"/>
    /// needed when calling <see cref="RouteTask.SolveRouteAsync"/>.
    /// </remarks>
    public sealed class RouteTaskInfo
    {
        // This lock is used as a very small helper for synchronization of sub-object creation.
        // See lazy creation of properties of this and sub-objects.
        private readonly object _thisLock = new object();

        // Cached objects
        private IReadOnlyList<string>? _accumulateAttributeNames;
        /// <summary>
        /// Collections are cached once created; GetNonNull uses the null field as the "not yet
        /// read" marker because these are never null.
        /// </summary>
        private IReadOnlyDictionary<string, CostAttribute>? _costAttributes;
        /// <summary>
        /// Start time is held as object so the generic lazy helper can cache a nullable
        /// DateTimeOffset together with its own initialized flag.
        /// </summary>
        private object? _lazyStartTime;
        private bool _lazyStartTimeInitialized;
        /// <summary>
        /// Output spatial reference may be null, so it needs a separate flag to cache that null
        /// instead of asking the core again on every read.
        /// </summary>
        private SpatialReference? _outputSpatialReference;
        private bool _outputSpatialReferenceInitialized;
        private IReadOnlyDictionary<string, RestrictionAttribute>? _restrictionAttributes;
        private IReadOnlyList<string>? _supportedLanguages;
        private IReadOnlyList<string>? _supportedRestrictionUsageParameterValues;
        private IReadOnlyList<TravelMode>? _travelModes;

        /// <summary>
        /// Gets the core route task info object
        /// </summary>
        internal CoreRouteTaskInfo CoreRouteTaskInfo { get; }

        #region Constructors

        /// <summary>
        /// Constructor for <see cref="RouteTaskInfo"/> objects
        /// </summary>
        /// <param name="coreTaskInfo">core route task info</param>
        private RouteTaskInfo(CoreRouteTaskInfo coreTaskInfo)
        {
            // Only the core reference is stored; every property either forwards to it or builds a
            // wrapper on first read.
            CoreRouteTaskInfo = coreTaskInfo;
        }

        /// <summary>
        /// Create a delegate or wrapper object from the Core Object
        /// </summary>
        /// <param name="coreTaskInfo">core task to be used/wrapped</param>
        /// <returns>delegate or wrapper object from the core</returns>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreTaskInfo")]
        internal static RouteTaskInfo? CreateFromCore(CoreRouteTaskInfo? coreTaskInfo)
        {
            // A null core info maps to null, which keeps the NotNullIfNotNull attribute correct.
            return coreTaskInfo == null ? null : new RouteTaskInfo(coreTaskInfo);
        }
        #endregion Constructors

        /// <summary>
        /// Gets a collection of attribute names calculated by the solver (in addition to cost) and accumulated along the computed route.
        /// </summary>
        public IReadOnlyList<string> AccumulateAttributeNames
        {
            get
            {
                // The name list is wrapped once and then reused, so every read returns the same
                // read-only list.
                return RuntimeLazy.GetNonNull(ref _accumulateAttributeNames, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return c.AccumulateAttributeNames.AsReadOnlyListString();
                });
            }
        }

        /// <summary>
        /// Gets the route accumulated attributes that can be used.
        /// </summary>
        public IReadOnlyDictionary<string, CostAttribute> CostAttributes
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _costAttributes, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    // The cost attribute dictionary is keyed by attribute name and built once, on
                    // first read.
                    return c.CostAttributes.AsReadOnlyStringCostAttributeDictionary();
                });
            }
        }

        /// <summary>
        /// Gets the default travel mode name in the route layer.
        /// </summary>
        public string DefaultTravelModeName => CoreRouteTaskInfo.DefaultTravelModeName;

        /// <summary>
        /// Gets the linear unit for directions.
        /// </summary>
        /// <value>The directions distance units.</value>
        public UnitSystem DirectionsDistanceUnits => (UnitSystem)CoreRouteTaskInfo.DirectionsDistanceUnits;

        /// <summary>
        /// Gets the language code for directions.
        /// </summary>
        public string DirectionsLanguage => CoreRouteTaskInfo.DirectionsLanguage;

        /// <summary>
        /// Gets the style of directions that should be returned.
        /// </summary>
        public DirectionsStyle DirectionsStyle => (DirectionsStyle)CoreRouteTaskInfo.DirectionsStyle;

        /// <summary>
        /// Gets a value indicating whether the solver can reorder network locations (which is helpful when trying to get the best solution faster) .
        /// </summary>
        public bool FindBestSequence => CoreRouteTaskInfo.FindBestSequence;

        /// <summary>
        /// Gets the default start time.
        /// </summary>
        /// <value>The start.</value>
        public DateTimeOffset? StartTime
        {
            get
            {
                // The explicit type arguments let the helper store a nullable value type in the
                // object field.
                return RuntimeLazy.Get<DateTimeOffset, CoreRouteTaskInfo>(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    var startTime = c.StartTime;
                    // A missing core start time becomes null rather than default(DateTimeOffset),
                    // so "no default start" stays apart from year 1.
                    if (startTime == null)
                        return default(DateTimeOffset?);
                    // The conversion runs only once, because the flag above caches the result,
                    // including a null one.
                    return startTime.ToNullableDateTimeOffset();
                });
            }
        }

        /// <summary>
        /// Gets the name of the network
        /// </summary>
        public string NetworkName => CoreRouteTaskInfo.NetworkName;

        /// <summary>
        /// Gets the out spatial reference.
        /// </summary>
        public SpatialReference? OutputSpatialReference
        {
            get
            {
                // A null core spatial reference is cached as null through the initialized flag.
                return RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return SpatialReference.CreateFromCore(c.OutputSpatialReference);
                });
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="RouteTaskInfo"/> is preserve first stop.
        /// </summary>
        /// <value><c>true</c> if preserve first stop; otherwise, <c>false</c>.</value>
        public bool PreserveFirstStop => CoreRouteTaskInfo.PreserveFirstStop;

        /// <summary>
        /// Gets a value indicating whether this <see cref="RouteTaskInfo"/> is preserve last stop.
        /// </summary>
        /// <value><c>true</c> if preserve last stop; otherwise, <c>false</c>.</value>
        public bool PreserveLastStop => CoreRouteTaskInfo.PreserveLastStop;

        /// <summary>
        /// Gets the restriction attributes supported by the route task.
        /// </summary>
        public IReadOnlyDictionary<string, RestrictionAttribute> RestrictionAttributes
        {
            get
            {
                // The restriction attributes are keyed by name and read from the core only once.
                return RuntimeLazy.GetNonNull(ref _restrictionAttributes, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return c.RestrictionAttributes.AsReadOnlyStringRestrictionAttributeDictionary();
                });
            }
        }

        /// <summary>
        /// Gets the shape type to describe the geometry of routes.
        /// </summary>
        public RouteShapeType RouteShapeType => (RouteShapeType)CoreRouteTaskInfo.RouteShapeType;

        /// <summary>
        /// Gets the language codes that represent supported languages.
        /// </summary>
        public IReadOnlyList<string> SupportedLanguages
        {
            get
            {
                // Language codes are cached after the first read; later changes in the core are
                // not seen through this list.
                return RuntimeLazy.GetNonNull(ref _supportedLanguages, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return c.SupportedLanguages.AsReadOnlyListString();
                });
            }
        }

        /// <summary>
        /// Gets the restriction attribute options supported by the solve.
        /// </summary>
        public IReadOnlyList<string> SupportedRestrictionUsageParameterValues
        {
            get
            {
                // Built on first access and then reused for the life of this info object.
                return RuntimeLazy.GetNonNull(ref _supportedRestrictionUsageParameterValues, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return c.SupportedRestrictionUsageParameterValues.AsReadOnlyListString();
                });
            }
        }

        /// <summary>
        /// Gets the list of travel modes supported by the network.
        /// </summary>
        public IReadOnlyList<TravelMode> TravelModes
        {
            get
            {
                // Travel modes are wrapped once, so repeated reads give the same list and the same
                // TravelMode instances.
                return RuntimeLazy.GetNonNull(ref _travelModes, _thisLock, CoreRouteTaskInfo, (c) =>
                {
                    return c.TravelModes.AsReadOnlyListTravelMode();
                });
            }
        }

        /// <summary>
        /// Gets whether or not the route service supports rerouting.
        /// </summary>
        public bool SupportsRerouting => CoreRouteTaskInfo.SupportsRerouting;

        /// <summary>
        /// Gets whether or not the route service supports directions.
        /// </summary>
        public NetworkDirectionsSupport DirectionsSupport => (NetworkDirectionsSupport)CoreRouteTaskInfo.DirectionsSupport;

        /// <summary>
        /// Gets the maximum nearby radius, in meters, that the route service will search for network locations when given approximate locations.
        /// </summary>
        /// <remarks>
        /// For more information see <see cref="RouteParameters.MaxSnapTolerance"/> and <see cref="RouteParameters.SearchTolerance"/>.
        /// If a network location for a stop, barrier or line barrier is not within the range stated by the parameters, the result be null.
        /// </remarks>
        public double MaxLocatingDistance => CoreRouteTaskInfo.MaxLocatingDistance;
    }
}
