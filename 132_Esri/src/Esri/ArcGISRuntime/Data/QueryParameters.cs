#nullable enable
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Security;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// <include file="Internal/Documentation/Queries.xml" path="Queries/class[@name='QueryParameters']/desc/*" />
    /// </summary>
    public sealed class QueryParameters
    {
        private readonly CoreQueryParameters _coreReference;
        private Geometry.Geometry? _lazyGeometry;
        private bool _lazyGeometryInitialized;
        private Int64Collection? _objectIDs;
        private OrderByCollection? _orderByFields;
        private Esri.ArcGISRuntime.Geometry.SpatialReference? _lazyOutSpatialReference;
        private bool _lazyOutSpatialReferenceInitialized;
        private TimeExtent? _timeExtent;
        private readonly object _thisLock = new object();

        private QueryParameters(CoreQueryParameters parameters) => _coreReference = parameters;

        [return: NotNullIfNotNull("parameters")]
        internal static QueryParameters? CreateFromCore(CoreQueryParameters parameters) =>
            parameters == null ? null :
            new QueryParameters(parameters);

        /// <summary>
        /// Gets the core QueryParameters object
        /// </summary>
        internal CoreQueryParameters CoreQueryParameters => _coreReference;

        /// <summary>
        /// Creates a new instance of <see cref="QueryParameters"/> class.
        /// </summary>
        public QueryParameters() : this(new CoreQueryParameters()) { }

        /// <summary>
        /// Gets or sets the geometry within which to search for features.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.Geometry? Geometry
        {
            get
            {
                // Geometry is wrapped from the core object only on first read, and the wrapper is
                // cached. The separate initialized flag records that the read happened even when
                // the core geometry is null.
                return RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, this._coreReference, (c) =>
                {
                    return Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null);
                });
            }
            set
            {
                // The core value, the cached wrapper and its flag change together under the lock.
                // Otherwise a concurrent getter could cache a wrapper of the old core geometry
                // after the new one was set.
                lock (_thisLock)
                {
                    _coreReference.Geometry = value?.CoreGeometry;
                    _lazyGeometry = value;
                    // Marking the cache as initialized stops a later get from rebuilding the
                    // wrapper from core, so the caller's own instance is returned.
                    _lazyGeometryInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum allowable offset between sample points on curve segments.
        /// </summary>
        public double MaxAllowableOffset
        {
            get => _coreReference.MaxAllowableOffset;
            set => _coreReference.MaxAllowableOffset = value;
        }

        /// <summary>
        /// Gets or sets the maximum <see cref="Feature"/> objects to be returned.
        /// </summary>
        public int MaxFeatures
        {
            get => _coreReference.MaxFeatures;
            set => _coreReference.MaxFeatures = value;
        }

        /// <summary>
        /// Gets the object IDs to match.
        /// </summary>
        public IList<long> ObjectIds => RuntimeLazy.GetNonNull(ref _objectIDs, _thisLock, this._coreReference, (c) =>
            new Int64Collection(c.ObjectIds));

        /// <summary>
        /// <include file="Documentation/QueryParameters.xml" path="QueryParameters/property[@name='OrderByFields']/desc/*" />
        /// </summary>
        public IList<OrderBy> OrderByFields => RuntimeLazy.GetNonNull(ref _orderByFields, _thisLock, this._coreReference, (c) =>
            new OrderByCollection(c.OrderByFields));

        /// <summary>
        /// Gets or sets the desired spatial reference for the features returned by the query.
        /// </summary>
        public Geometry.SpatialReference? OutSpatialReference
        {
            get
            {
                // The spatial reference follows the same lazy pattern as Geometry: wrapped once
                // from core, then cached with a flag so that a null result is also remembered.
                return RuntimeLazy.Get(ref _lazyOutSpatialReference, ref _lazyOutSpatialReferenceInitialized, _thisLock, this._coreReference, (c) =>
                {
                    return Esri.ArcGISRuntime.Geometry.SpatialReference.CreateFromCore(c.OutSpatialReference);
                });
            }
            set
            {
                // The core value and the cached wrapper are updated as one step so that readers
                // never see them disagree.
                lock (_thisLock)
                {
                    _coreReference.OutSpatialReference = value?.CoreSpatialReference;
                    _lazyOutSpatialReference = value;
                    _lazyOutSpatialReferenceInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of features to skip before starting to return records.
        /// </summary>
        public int ResultOffset
        {
            get => _coreReference.ResultOffset;
            set => _coreReference.ResultOffset = value;
        }

        /// <summary>
        /// Gets or sets whether the resulting <see cref="Feature"/> objects include geometries.
        /// </summary>
        public bool ReturnGeometry
        {
            get => _coreReference.ReturnGeometry;
            set => _coreReference.ReturnGeometry = value;
        }

        /// <summary>
        /// Gets or sets the spatial relationship between the query geometry and the feature.
        /// </summary>
        public SpatialRelationship SpatialRelationship
        {
            // The public and core enums are converted by casting, so their numeric values must
            // stay aligned.
            get => (SpatialRelationship)_coreReference.SpatialRelationship;
            set => _coreReference.SpatialRelationship = (CoreSpatialRelationship)value;
        }

        /// <summary>
        /// Gets or sets the SQL expression used to match features.
        /// </summary>
        /// <remarks>
        /// See <see href="https://developers.arcgis.com/rest/services-reference/query-feature-service-.htm#GUID-1CA5D319-F1BF-439D-B172-156CEEB1E22A">WHERE Clause</see>.
        /// </remarks>
        public string? WhereClause
        {
            get => _coreReference.WhereClause;
            set => _coreReference.WhereClause = value;
        }

        /// <summary>
        /// Gets or sets a <see cref="TimeExtent"/> used to query features with an elementtime attribute.
        /// </summary>
        /// <remarks>
        /// Features which were active at any point of the time extent will be returned. Leap seconds are ignored
        /// when performing the query, so features which were last updated at 2019-01-01T23:59:60Z and not updated
        /// again until 2019-01-01T00:00:01Z would not be returned if the time extent is set to
        /// start 2019-01-01T23:59:60Z and end 2019-01-01T23:59:61Z (for 1 second), even though the feature still persisted
        /// for two seconds until 2019-01-01T00:00:01Z.
        /// </remarks>
        public TimeExtent? TimeExtent
        {
            // The time extent is cached directly rather than rebuilt from core. The getter returns
            // exactly the object that was last set, or null.
            get => _timeExtent;
            set
            {
                // The core is updated first and then the cached value. A null value clears the
                // core time extent as well.
                _coreReference.TimeExtent = value?.CoreTimeExtent;
                _timeExtent = value;
            }
        }
    }
    /// <summary>
    /// A specific <see cref="IFeatureSet"/> implementation returned from a RelatedQuery.
    /// <br/>Consists of one item of a <see cref="RelatedFeatureQueryResultCollection"/>.
    /// </summary>
    public sealed class RelatedFeatureQueryResult: IFeatureSet
    {
        private FeatureEnumerator? _featureEnumerator;

        private readonly CoreRelatedFeatureQueryResult _coreReference;
        private ArcGISFeature? _lazyOriginFeature;
        private bool _lazyOriginFeatureInitialized;
        private ArcGISFeatureTable? _lazyRelatedTable;
        private bool _lazyRelatedTableInitialized;
        private Esri.ArcGISRuntime.ArcGISServices.RelationshipInfo? _lazyRelationshipInfo;
        private bool _lazyRelationshipInfoInitialized;
        private IReadOnlyList<Field>? _lazyFields;
        private bool _lazySpatialReferenceInitialized;
        private Geometry.SpatialReference? _lazySpatialreference;
        /// <summary>
        /// Gets the core RelatedFeatureQueryResult object
        /// </summary>
        internal CoreRelatedFeatureQueryResult CoreRelatedFeatureQueryResult => _coreReference;

        private readonly object _thisLock = new object();

        private RelatedFeatureQueryResult(CoreRelatedFeatureQueryResult coreRelatedFeatureQueryResult) => _coreReference = coreRelatedFeatureQueryResult;

        [return: NotNullIfNotNull("coreRelatedFeatureQueryResult")]
        internal static RelatedFeatureQueryResult? CreateFromCore(CoreRelatedFeatureQueryResult coreRelatedFeatureQueryResult) =>
            coreRelatedFeatureQueryResult == null ? null :
            new RelatedFeatureQueryResult(coreRelatedFeatureQueryResult);

        /// <summary>
        /// Gets whether the server returned all the results for the query or not.
        /// <br/><remarks>If true, it indicates that the underlying service restricts the number of items it 
        /// will return for this particular query and that not all possible items were returned.</remarks>
        /// </summary>
        public bool IsTransferLimitExceeded => _coreReference.IsTransferLimitExceeded;

        /// <summary>
        /// Gets the origin <see cref="Data.ArcGISFeature"/> used in the query.
        /// <br/><remarks> The OriginFeature wihtout OID may not fetch properly.</remarks>
        /// </summary>
        /// <example>The origin feature from an air craft layer would contain the aircraft 
        /// data, while the related feature would be the flights taken by the aircraft.</example>
        public ArcGISFeature Feature
        {
            get
            {
                // Each lazily read member below wraps its core value on first access under this
                // instance's lock, and returns that same wrapper afterwards.
                return RuntimeLazy.Get(ref _lazyOriginFeature, ref _lazyOriginFeatureInitialized, this._thisLock, this._coreReference, (c) =>
                {
                    return ArcGISFeature.CreateFromCore(c.Feature);
                });
            }
        }

        /// <summary>
        /// Gets the <see cref="ArcGISFeatureTable"/> with related <see cref="Data.ArcGISFeature"/>.
        /// <br/><remarks>Note: Has not been loaded. 
        /// User should call <see cref="Internal.LoadableBase.LoadAsync"/> before use.</remarks>
        /// </summary>
        /// <example>If the specified origin feature is based on an air craft layer, the related
        /// table would be populated from the flights taken that had the given airplane in the
        /// layer with their origin feature.</example>
        public ArcGISFeatureTable RelatedTable
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyRelatedTable, ref _lazyRelatedTableInitialized,this._thisLock, this._coreReference, (c) =>
                {
                    return ArcGISFeatureTable.CreateFromCore(c.RelatedTable);
                });
            }
        }

        /// <summary>
        /// Gets the <see cref="ArcGISServices.RelationshipInfo"/> of how the features are related.
        /// </summary>
        /// <example>The relationship information could display the ids of a shared field, meaning elements
        /// in both tables that had a shared id.</example>
        public ArcGISServices.RelationshipInfo RelationshipInfo
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyRelationshipInfo, ref _lazyRelationshipInfoInitialized, this._thisLock, this._coreReference, (c) =>
                {
                    return ArcGISServices.RelationshipInfo.CreateFromCore(c.RelationshipInfo);
                });
            }
        }

        #region IFeatureSet

        /// <summary>
        /// Gets a collection of <see cref="Field"/> in the FeatureCollection
        /// </summary>
        /// <remarks>Field is return as a <see cref="IReadOnlyList{Field}"/>.</remarks>
        public IReadOnlyList<Field> Fields
        {
            get
            {
                // The fields list is built once from the core fields and is never null.
                return RuntimeLazy.GetNonNull(ref _lazyFields, this._thisLock, this._coreReference, (c) =>
                {
                    return c.Fields.AsReadOnlyListField();
                });
            }
        }

        /// <summary>
        /// Gets the <see cref="Geometry.GeometryType"/>
        /// </summary>
        /// <remarks>The <see cref="Geometry.GeometryType"/> enum is used to identify the result's type of geometry.
        /// <br/>The values include:
        /// <br/>- <see cref="Geometry.GeometryType.Point"/>
        /// <br/>- <see cref="Geometry.GeometryType.Multipoint"/>
        /// <br/>- <see cref="Geometry.GeometryType.Polygon"/>
        /// <br/>- <see cref="Geometry.GeometryType.Polyline"/>
        /// </remarks>
        public Geometry.GeometryType GeometryType => (Geometry.GeometryType)_coreReference.GeometryType;

        /// <summary>
        /// Gets the spatial reference information (if any) for the geometry.
        /// </summary>
        /// <remarks>This property gives access to the values that were explicitly defined as part of the geometry definition.
        /// It does not return information gathered from the context.</remarks>
        public Geometry.SpatialReference? SpatialReference
        {
            get
            {
                return RuntimeLazy.Get(ref _lazySpatialreference, ref _lazySpatialReferenceInitialized, this._thisLock, this._coreReference, (c) =>
                {
                    return Geometry.SpatialReference.CreateFromCore(c.SpatialReference);
                });
            }
        }

        /// <summary>
        /// Gets an enumerator over the <see cref="Features"/> object references. 
        /// <br/>Each item in the enumerator is represented as a <see cref="Feature"/>.
        /// </summary>
        /// <remarks>
        /// <note type="important">If an enumerator is already in use, its state is reset when the method is called again. 
        /// Ensure that you aren't modifying the <see cref="Feature"/> collection within a for-loop while using an enumerator. 
        /// Doing so may cause unexpected behavior during enumeration.</note>
        /// </remarks>
        public IEnumerator<Feature> GetEnumerator()
        {
            // reset enumerator, to allow re-use of same query result.
            bool resetRequired = false;
            if (_featureEnumerator != null)
            {
                // Invalidating the earlier enumerator means only the most recently returned
                // enumerator stays active for this result. Callers should not interleave two loops
                // over one instance.
                _featureEnumerator.Invalidate();
                resetRequired = true;
            }

            // A fresh native iterator is taken on each call, so the feature set can be enumerated
            // repeatedly without re-running the query.
            _featureEnumerator = FeatureEnumerator.CreateFromCore(_coreReference.Iterator());

            // Reset runs only when an earlier enumerator existed. A first call returns the
            // enumerator untouched.
            if (resetRequired)
            {
                // run reset to get it ready.
                _featureEnumerator.Reset();
            }

            return _featureEnumerator;
        }

        /// <inheritdoc cref="IEnumerable.GetEnumerator"/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion IFeatureSet
    }
}
