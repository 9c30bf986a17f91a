/*
 * Exposes the read-only solver settings of a service-area task by reading them from a core info
 * object. List and dictionary properties go through RuntimeLazy.GetNonNull once and are then held
 * in private fields, all guarded by one lock. Values that may be absent, the spatial reference and
 * the start time, use RuntimeLazy.Get with a paired initialized flag instead. Scalar and enum
 * properties read the core object on every access. Instances come only from CreateFromCore.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;

using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public sealed class ServiceAreaTaskInfo
    {
        #region Properties

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTaskInfo _coreReference;
        private IReadOnlyList<string>? _lazyAccumulateAttributeNames;
        private IReadOnlyDictionary<string, CostAttribute>? _lazyCostAttributes;
        private IReadOnlyList<double>? _lazyDefaultImpedanceCutoffs;
        private SpatialReference? _lazyOutputSpatialReference;
        private bool _lazyOutputSpatialReferenceInitialized;
        private IReadOnlyDictionary<string, RestrictionAttribute>? _lazyRestrictionAttributes;
        /// <summary>
        /// Typed object rather than DateTimeOffset?, so StartTime's value is stored boxed. The flag
        /// below marks the cache as filled even when the stored value is null.
        /// </summary>
        private object? _lazyStartTime;
        private bool _lazyStartTimeInitialized;
        private IReadOnlyList<string>? _lazySupportedRestrictionUsageParameterValues;
        private IReadOnlyList<TravelMode>? _lazyTravelModes;
        internal RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTaskInfo CoreServiceAreaTaskInfo => _coreReference;
        private readonly object _thisLock = new object();

        #endregion Properties

        #region Constructors

        private ServiceAreaTaskInfo(RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTaskInfo coreServiceAreaTaskInfo)
        {
            _coreReference = coreServiceAreaTaskInfo;
        }

        /// <summary>
        /// A null core object gives null. Any other gives a new wrapper whose caches start empty.
        /// </summary>
        [return: NotNullIfNotNull("coreServiceAreaTaskInfo")]
        internal static ServiceAreaTaskInfo? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTaskInfo? coreServiceAreaTaskInfo)
        {
            if (coreServiceAreaTaskInfo is null) return null;
            return new ServiceAreaTaskInfo(coreServiceAreaTaskInfo);
        }

        #endregion Constructors

        #region Public API

        /// <summary>
        /// Converted to a read-only list on the first read. Later reads return that same cached
        /// list instance.
        /// </summary>
        public IReadOnlyList<string> AccumulateAttributeNames => RuntimeLazy.GetNonNull(ref _lazyAccumulateAttributeNames, _thisLock, _coreReference, (c) => c.AccumulateAttributeNames.AsReadOnlyListString());

        public IReadOnlyDictionary<string, CostAttribute> CostAttributes => RuntimeLazy.GetNonNull(ref _lazyCostAttributes, _thisLock, _coreReference, (c) => c.CostAttributes.AsReadOnlyStringCostAttributeDictionary());

        public IReadOnlyList<double> DefaultImpedanceCutoffs => RuntimeLazy.GetNonNull(ref _lazyDefaultImpedanceCutoffs, _thisLock, _coreReference, (c) => c.DefaultImpedanceCutoffs.AsReadOnlyListDouble());

        public string DefaultTravelModeName => _coreReference.DefaultTravelModeName;

        /// <summary>
        /// Cast straight from the core enum, so both enums must keep matching numeric values. The
        /// same holds for GeometryAtOverlap, PolygonDetail and TravelDirection.
        /// </summary>
        public ServiceAreaPolygonCutoffGeometry GeometryAtCutoff => (ServiceAreaPolygonCutoffGeometry)_coreReference.GeometryAtCutoff;

        public ServiceAreaOverlapGeometry GeometryAtOverlap => (ServiceAreaOverlapGeometry)_coreReference.GeometryAtOverlap;

        public string NetworkName => _coreReference.NetworkName;

        /// <summary>
        /// Uses Get with an initialized flag rather than GetNonNull because CreateFromCore may
        /// return null.
        /// </summary>
        public SpatialReference OutputSpatialReference => RuntimeLazy.Get(ref _lazyOutputSpatialReference, ref _lazyOutputSpatialReferenceInitialized, _thisLock, _coreReference, (c) => SpatialReference.CreateFromCore(c.OutputSpatialReference));

        public double PolygonBufferDistance => _coreReference.PolygonBufferDistance;

        public ServiceAreaPolygonDetail PolygonDetail => (ServiceAreaPolygonDetail)_coreReference.PolygonDetail;

        public IReadOnlyDictionary<string, RestrictionAttribute> RestrictionAttributes => RuntimeLazy.GetNonNull(ref _lazyRestrictionAttributes, _thisLock, _coreReference, (c) => c.RestrictionAttributes.AsReadOnlyStringRestrictionAttributeDictionary());

        public bool ReturnPolygons => _coreReference.ReturnPolygons;

        public bool ReturnPolylines => _coreReference.ReturnPolylines;

        /// <summary>
        /// A missing core start time short-circuits to null through ?. before conversion, and that
        /// null is cached as an initialized result.
        /// </summary>
        public DateTimeOffset? StartTime => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, _coreReference, (c) => c.StartTime?.ToNullableDateTimeOffset());

        public IReadOnlyList<string> SupportedRestrictionUsageParameterValues => RuntimeLazy.GetNonNull(ref _lazySupportedRestrictionUsageParameterValues, _thisLock, _coreReference, (c) => c.SupportedRestrictionUsageParameterValues.AsReadOnlyListString());

        public TravelDirection TravelDirection => (TravelDirection)_coreReference.TravelDirection;

        public IReadOnlyList<TravelMode> TravelModes => RuntimeLazy.GetNonNull(ref _lazyTravelModes, _thisLock, _coreReference, (c) => c.TravelModes.AsReadOnlyListTravelMode());

        /// <summary>
        /// Read from the core on every access and never cached.
        /// </summary>
        public double MaxLocatingDistance => _coreReference.MaxLocatingDistance;

        #endregion Properties
    }
}
