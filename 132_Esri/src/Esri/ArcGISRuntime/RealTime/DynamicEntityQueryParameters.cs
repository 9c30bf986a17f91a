/*
 * Wraps a core query-parameters object and exposes its geometry, spatial relationship, track ids
 * and where clause as public properties. Spatial relationship and where clause pass straight
 * through to the core object on each get and set, so they keep no local state. Geometry and track
 * ids are wrapped lazily from the core object under one shared lock and then cached. Setting
 * Geometry writes the core value and the cache together, so later reads return the assigned
 * object.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.RealTime
{
    #region DynamicEntityQueryParameters

    /// <summary>
    /// DynamicEntity query parameters class.
    /// </summary>
    public sealed class DynamicEntityQueryParameters
    {
        #region Properties
        /// <summary>
        /// Set once in the constructor and read by every property; the public properties are views
        /// over this object.
        /// </summary>
        internal CoreDynamicEntityQueryParameters CoreDynamicEntityQueryParameters { get; }

        #endregion Properties

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of <see cref="DynamicEntityQueryParameters"/> class.
        /// </summary>
        /// <param name="coreDynamicEntityQueryParameters">CoreDynamicEntityQueryParameters instance.</param>
        /// <remarks>
        /// This is the internal constructor.
        /// </remarks>
        internal DynamicEntityQueryParameters (CoreDynamicEntityQueryParameters coreDynamicEntityQueryParameters)
        {
            CoreDynamicEntityQueryParameters = coreDynamicEntityQueryParameters;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DynamicEntityQueryParameters"/> class.
        /// </summary>
        public DynamicEntityQueryParameters() : this(new CoreDynamicEntityQueryParameters())
        {
        }

        #endregion Constructor(s)

        #region static Methods
#nullable disable
        /// <summary>
        /// Maps a null core object to null instead of a wrapper, and tells nullable analysis the
        /// result is non-null whenever the argument is.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreDynamicEntityQueryParameters))]
        internal static DynamicEntityQueryParameters CreateFromCore(CoreDynamicEntityQueryParameters coreDynamicEntityQueryParameters)
        {
            return coreDynamicEntityQueryParameters == null ? null : new DynamicEntityQueryParameters(coreDynamicEntityQueryParameters);
        }
#nullable enable
        #endregion static Methods

        #region Private Members

        /// <summary>
        /// Shared by the lazy getters and the Geometry setter so cache fields and core values
        /// change together.
        /// </summary>
        private readonly object _thisLock = new();
        private Geometry.Geometry? _lazyGeometry;
        /// <summary>
        /// Kept alongside _lazyGeometry because null is a valid geometry, so the field alone cannot
        /// show whether the cache was filled.
        /// </summary>
        bool _lazyGeometryInitialized;
        private StringCollection? _trackIds;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Get or set the query's geometry.
        /// </summary>
        public Geometry.Geometry? Geometry
        {
            // The first read wraps the core geometry and caches it; later reads return that same
            // wrapper.
            get { return RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreDynamicEntityQueryParameters, (c) => ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry)); }
            set
            {
                lock (_thisLock)
                {
                    // Done under the lock with the cache update, so a concurrent getter cannot
                    // cache a wrapper of the old core geometry.
                    CoreDynamicEntityQueryParameters.Geometry = value != null ? value.CoreGeometry : null;
                    _lazyGeometry = value;
                    // Marking the cache filled keeps a later get from rewrapping the core
                    // geometry.
                    _lazyGeometryInitialized = true;
                }
            }
        }

        /// <summary>
        /// Get or set the query's spatial relationship.
        /// </summary>
        public SpatialRelationship SpatialRelationship
        {
            // The casts rely on SpatialRelationship and CoreSpatialRelationship sharing numeric
            // values.
            get { return (SpatialRelationship)CoreDynamicEntityQueryParameters.SpatialRelationship; }

            set { CoreDynamicEntityQueryParameters.SpatialRelationship = (CoreSpatialRelationship)value; }
        }

        /// <summary>
        /// Get the query's list of track ids.
        /// </summary>
        public IList<string> TrackIds
        {
            // There is no setter; the list wrapping the core track ids is built once and reused on
            // every read.
            get { return RuntimeLazy.GetNonNull(ref _trackIds, _thisLock, CoreDynamicEntityQueryParameters, (c) => new StringCollection(c.TrackIds)); }
        }

        /// <summary>
        /// Get or set the query's where clause.
        /// </summary>
        public string? WhereClause
        {
            // Not cached, so each read reflects the core object's current value.
            get { return CoreDynamicEntityQueryParameters.WhereClause; }
            set { CoreDynamicEntityQueryParameters.WhereClause = value; }
        }

        #endregion Public Properties
    }
    #endregion DynamicEntityQueryParameters

}
