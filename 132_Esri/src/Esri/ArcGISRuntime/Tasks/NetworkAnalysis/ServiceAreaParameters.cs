using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Parameters for the network service area task.
    /// </summary>
    public sealed class ServiceAreaParameters
    {
        /// <summary>
        /// All state lives in this native object. Properties without a cache field read and write
        /// it directly on every access.
        /// </summary>
        private readonly CoreServiceAreaParameters _coreReference;
        /// <summary>
        /// Guards the lazy caches. The setters below update the core value and the cache under this
        /// same lock, so a getter on another thread never sees one changed without the other.
        /// </summary>
        private readonly object _thisLock = new object();

        // Lazy object cache.
        private StringCollection? _lazyAccumulateAttributeNames;
        private DoubleObservableCollection? _lazyDefaultImpedanceCutoffs;
        private SpatialReference? _lazyOutputSpatialReference;
        /// <summary>
        /// A separate flag is needed because null is a valid value here. Without it, a null result
        /// could not be told apart from "not read yet" and would be fetched from core again.
        /// </summary>
        private bool _lazyOutputSpatialReferenceInitialized = false;
        private DateTimeOffset? _lazyStartTime;
        private bool _lazyStartTimeInitialized = false;
        private TravelMode? _lazyTravelMode;
        private bool _lazyTravelModeInitialized = false;

        /// <summary>
        /// Only CreateFromCore constructs instances, so every wrapper has a non-null core object.
        /// </summary>
        private ServiceAreaParameters(CoreServiceAreaParameters coreServiceAreaParameters)
        {
            _coreReference = coreServiceAreaParameters;
        }

        internal CoreServiceAreaParameters CoreServiceAreaParameters
        {
            get { return _coreReference; }
        }

        /// <summary>
        /// Lets nullable analysis treat the result as non-null whenever the argument is non-null. A
        /// null argument yields null, not an exception.
        /// </summary>
        [return: NotNullIfNotNull("coreServiceAreaParameters")]
        internal static ServiceAreaParameters? CreateFromCore(CoreServiceAreaParameters? coreServiceAreaParameters)
        {
            if (coreServiceAreaParameters != null)
            {
                return new ServiceAreaParameters(coreServiceAreaParameters);
            }
            return null;
        }

        /// <summary>
        /// Gets the attribute names that should be accumulated.
        /// </summary>
        public IList<string> AccumulateAttributeNames
        {
            get
            {
                // The collection is built on first access and cached, so every call returns the
                // same instance.
                return RuntimeLazy.GetNonNull(
                    ref _lazyAccumulateAttributeNames,
                    _thisLock,
                    _coreReference,
                    c => new StringCollection(c.AccumulateAttributeNames));
            }
        }

        /// <summary>
        /// Gets the default impedance cutoff values.
        /// </summary>
        public IList<double> DefaultImpedanceCutoffs
        {
            get
            {
                return RuntimeLazy.GetNonNull(
                    ref _lazyDefaultImpedanceCutoffs,
                    _thisLock,
                    _coreReference,
                    c => new DoubleObservableCollection(c.DefaultImpedanceCutoffs));
            }
        }

        /// <summary>
        /// Gets or sets the geometry for each polygon of the service area solve.
        /// </summary>
        public ServiceAreaPolygonCutoffGeometry GeometryAtCutoff
        {
            // The public and core enums are cast by numeric value with no range check. If members
            // are added or reordered in one enum but not the other, values map silently to the
            // wrong member. The same holds for every enum property in this class.
            get { return (ServiceAreaPolygonCutoffGeometry)_coreReference.GeometryAtCutoff; }
            set { _coreReference.GeometryAtCutoff = (CoreServiceAreaPolygonCutoffGeometry)value; }
        }

        /// <summary>
        /// Gets or sets the geometry at overlapping polygons.
        /// </summary>
        public ServiceAreaOverlapGeometry GeometryAtOverlap
        {
            get { return (ServiceAreaOverlapGeometry)_coreReference.GeometryAtOverlap; }
            set { _coreReference.GeometryAtOverlap = (CoreServiceAreaOverlapGeometry)value; }
        }

        /// <summary>
        /// Gets or sets the spatial reference for the service area output geometry.
        /// </summary>
        public SpatialReference? OutputSpatialReference
        {
            get
            {
                return RuntimeLazy.Get(
                    ref _lazyOutputSpatialReference,
                    ref _lazyOutputSpatialReferenceInitialized,
                    _thisLock,
                    _coreReference,
                    c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
            }
            // Core is written before the cache. If the core assignment throws, the cache still
            // holds the previous value.
            set
            {
                lock (_thisLock)
                {
                    // Null clears the core setting instead of being rejected.
                    _coreReference.OutputSpatialReference = value?.CoreSpatialReference;
                    _lazyOutputSpatialReference = value;
                    // Marking the cache filled makes the getter return the caller's own instance
                    // rather than a new wrapper built from core.
                    _lazyOutputSpatialReferenceInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance to buffer around intermediate facilities when creating service area polygons.
        /// </summary>
        public double PolygonBufferDistance
        {
            get { return _coreReference.PolygonBufferDistance; }
            set { _coreReference.PolygonBufferDistance = value; }
        }

        /// <summary>
        /// Gets or sets the detail of the resultant service area polygon.
        /// </summary>
        public ServiceAreaPolygonDetail PolygonDetail
        {
            get { return (ServiceAreaPolygonDetail)_coreReference.PolygonDetail; }
            set { _coreReference.PolygonDetail = (CoreServiceAreaPolygonDetail)value; }
        }
        /// <summary>
        /// Gets or sets whether to return the point barriers.
        /// </summary>
        public bool ReturnPointBarriers
        {
            get { return _coreReference.ReturnPointBarriers; }
            set { _coreReference.ReturnPointBarriers = value; }
        }

        /// <summary>
        /// Gets or sets whether to return the polygon barriers.
        /// </summary>
        public bool ReturnPolygonBarriers
        {
            get { return _coreReference.ReturnPolygonBarriers; }
            set { _coreReference.ReturnPolygonBarriers = value; }
        }

        /// <summary>
        /// Gets or sets whether to return the polygons.
        /// </summary>
        public bool ReturnPolygons
        {
            get { return _coreReference.ReturnPolygons; }
            set { _coreReference.ReturnPolygons = value; }
        }

        /// <summary>
        /// Gets or sets whether to return output polyline barriers.
        /// </summary>
        public bool ReturnPolylineBarriers
        {
            get { return _coreReference.ReturnPolylineBarriers; }
            set { _coreReference.ReturnPolylineBarriers = value; }
        }

        /// <summary>
        /// Gets or sets whether to return polylines.
        /// </summary>
        public bool ReturnPolylines
        {
            get { return _coreReference.ReturnPolylines; }
            set { _coreReference.ReturnPolylines = value; }
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        public DateTimeOffset? StartTime
        {
            get
            {
                return RuntimeLazy.Get(
                    ref _lazyStartTime,
                    ref _lazyStartTimeInitialized,
                    _thisLock,
                    _coreReference,
                    c => c.StartTime?.ToNullableDateTimeOffset());
            }
            set
            {
                lock (_thisLock)
                {
                    // The getter then returns the exact value set here, not one converted back
                    // from the core date type.
                    _coreReference.StartTime = value?.ToCoreDateTime();
                    _lazyStartTime = value;
                    _lazyStartTimeInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the travel direction.
        /// </summary>
        public TravelDirection TravelDirection
        {
            get { return (TravelDirection)_coreReference.TravelDirection; }
            set { _coreReference.TravelDirection = (CoreTravelDirection)value; }
        }

        /// <summary>
        /// Gets or sets the TravelMode.
        /// </summary>
        public TravelMode? TravelMode
        {
            get
            {
                return RuntimeLazy.Get(
                    ref _lazyTravelMode,
                    ref _lazyTravelModeInitialized,
                    _thisLock,
                    _coreReference,
                    c => TravelMode.CreateFromCore(c.TravelMode));
            }
            set
            {
                lock (_thisLock)
                {
                    // Null clears the core travel mode. The cached value stays null until the next
                    // set.
                    _coreReference.TravelMode = value?.CoreTravelMode;
                    _lazyTravelMode = value;
                    _lazyTravelModeInitialized = true;
                }
            }
        }

        /// <summary>
        /// Clear previous Facilities.
        /// </summary>
        public void ClearFacilities()
        {
            _coreReference.ClearFacilities();
        }

        /// <summary>
        /// Clear previous PointBarriers.
        /// </summary>
        public void ClearPointBarriers()
        {
            _coreReference.ClearPointBarriers();
        }

        /// <summary>
        /// Clear previous PolygonBarriers.
        /// </summary>
        public void ClearPolygonBarriers()
        {
            _coreReference.ClearPolygonBarriers();
        }

        /// <summary>
        /// Clear previous PolylineBarriers.
        /// </summary>
        public void ClearPolylineBarriers()
        {
            _coreReference.ClearPolylineBarriers();
        }

        /// <summary>
        /// Sets the facilities.
        /// </summary>
        /// <param name="facilities">The facilities collection.</param>
        public void SetFacilities(IEnumerable<ServiceAreaFacility> facilities)
        {
            // Only null is rejected. An empty sequence is not checked here and goes to core as an
            // empty vector.
            if (facilities == null)
            {
                throw new ArgumentNullException(nameof(facilities));
            }

            // The native vector is disposed when the block ends, even if SetFacilities throws.
            // Core must take what it needs during the call.
            using (var vector = facilities.AsCoreVector(CoreElementType.ServiceAreaFacility, (element, item) => element.SetValueFromServiceAreaFacility(item.CoreServiceAreaFacility)))
            {
                _coreReference.SetFacilities(vector);
            }
        }

        /// <summary>
        /// Sets the facilities from an ArcGISFeatureTable.
        /// </summary>
        /// <param name="featureTable"><see cref="ArcGISFeatureTable"/> whose features serve as facilities.</param>
        /// <param name="queryParameters"><see cref="QueryParameters"/> for the query.</param>
        public void SetFacilities(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
        {
            // Both arguments are checked before core is called, so a null argument leaves the
            // current facilities unchanged.
            if (featureTable == null)
            {
                throw new ArgumentNullException(nameof(featureTable));
            }
            if (queryParameters == null)
            {
                throw new ArgumentNullException(nameof(queryParameters));
            }
            // Core receives the table and query. No query runs in this method.
            _coreReference.SetFacilities(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
        }

        /// <summary>
        /// Sets the point barriers.
        /// </summary>
        /// <param name="pointBarriers">The barriers collection.</param>
        public void SetPointBarriers(IEnumerable<PointBarrier> pointBarriers)
        {
            if (pointBarriers == null)
            {
                throw new ArgumentNullException(nameof(pointBarriers));
            }

            // Same pattern as SetFacilities: the vector only lives for the duration of the call.
            using (var vector = pointBarriers.AsCoreVector(CoreElementType.PointBarrier, (element, item) => element.SetValueFromPointBarrier(item.CorePointBarrier)))
            {
                _coreReference.SetPointBarriers(vector);
            }
        }

        /// <summary>
        /// Sets the point barriers from an ArcGISFeatureTable.
        /// </summary>
        /// <param name="featureTable"><see cref="ArcGISFeatureTable"/> whose features serve as barriers.</param>
        /// <param name="queryParameters"><see cref="QueryParameters"/> for the query.</param>
        public void SetPointBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
        {
            if (featureTable == null)
            {
                throw new ArgumentNullException(nameof(featureTable));
            }
            if (queryParameters == null)
            {
                throw new ArgumentNullException(nameof(queryParameters));
            }
            _coreReference.SetPointBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
        }

        /// <summary>
        /// Sets the polygon barriers.
        /// </summary>
        /// <param name="polygonBarriers">The barriers collection.</param>
        public void SetPolygonBarriers(IEnumerable<PolygonBarrier> polygonBarriers)
        {
            if (polygonBarriers == null)
            {
                throw new ArgumentNullException(nameof(polygonBarriers));
            }

            using (var vector = polygonBarriers.AsCoreVector(CoreElementType.PolygonBarrier, (element, item) => element.SetValueFromPolygonBarrier(item.CorePolygonBarrier)))
            {
                _coreReference.SetPolygonBarriers(vector);
            }
        }

        /// <summary>
        /// Sets the polygon barriers from an ArcGISFeatureTable.
        /// </summary>
        /// <param name="featureTable"><see cref="ArcGISFeatureTable"/> whose features serve as barriers.</param>
        /// <param name="queryParameters"><see cref="QueryParameters"/> for the query.</param>
        public void SetPolygonBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
        {
            if (featureTable == null)
            {
                throw new ArgumentNullException(nameof(featureTable));
            }
            if (queryParameters == null)
            {
                throw new ArgumentNullException(nameof(queryParameters));
            }
            _coreReference.SetPolygonBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
        }

        /// <summary>
        /// Sets the polyline bariers.
        /// </summary>
        /// <param name="lineBarriers">The barriers collection.</param>
        public void SetPolylineBarriers(IEnumerable<PolylineBarrier> lineBarriers)
        {
            if (lineBarriers == null)
            {
                throw new ArgumentNullException(nameof(lineBarriers));
            }

            using (var vector = lineBarriers.AsCoreVector(CoreElementType.PolylineBarrier, (element, item) => element.SetValueFromPolylineBarrier(item.CorePolylineBarrier)))
            {
                _coreReference.SetPolylineBarriers(vector);
            }
        }

        /// <summary>
        /// Sets the polyline barriers from an ArcGISFeatureTable.
        /// </summary>
        /// <param name="featureTable"><see cref="ArcGISFeatureTable"/> whose features serve as barriers.</param>
        /// <param name="queryParameters"><see cref="QueryParameters"/> for the query.</param>
        public void SetPolylineBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
        {
            if (featureTable == null)
            {
                throw new ArgumentNullException(nameof(featureTable));
            }
            if (queryParameters == null)
            {
                throw new ArgumentNullException(nameof(queryParameters));
            }
            _coreReference.SetPolylineBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
        }

        /// <summary>
        /// Returns the search where clause for the specified source.
        /// </summary>
        /// <param name="sourceName">Name of the source.</param>
        public string GetSearchWhereClause(string sourceName)
        {
            // sourceName goes to core without a null or existence check.
            return _coreReference.GetSearchWhereClause(sourceName);
        }

        /// <summary>
        /// Sets the search where clause for the specified source.
        /// </summary>
        /// <param name="sourceName">Name of the source.</param>
        /// <param name="searchWhereClause">The search where clause.</param>
        public void SetSearchWhereClause(string sourceName, string searchWhereClause)
        {
            _coreReference.SetSearchWhereClause(sourceName, searchWhereClause);
        }
    }
}
