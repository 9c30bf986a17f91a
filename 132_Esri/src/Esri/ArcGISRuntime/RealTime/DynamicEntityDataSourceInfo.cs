using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>Representation of the data contained within a <see cref="DynamicEntityDataSource" />.</summary>
    public sealed class DynamicEntityDataSourceInfo
    {
        // Backing fields for properties.
        private IReadOnlyList<Field>? _lazyFields;
        private Envelope? _lazyFullExtent;
        /// <summary>
        /// The flag lets a null extent be cached too; without it a null from Core would look unread
        /// and be fetched again on every get.
        /// </summary>
        private bool _lazyFullExtentInitialized;
        private SpatialReference? _lazySpatialReference;
        /// <summary>
        /// Same role as the extent flag: it marks a null spatial reference as already read.
        /// </summary>
        private bool _lazySpatialReferenceInitialized;

        internal CoreDynamicEntityDataSourceInfo CoreDynamicEntityDataSourceInfo { get; }

        #region constructors

        // Protects cached property values and synchronizes access to Core objects that are not thread safe.
        private readonly object _thisLock = new object();

        internal DynamicEntityDataSourceInfo(CoreDynamicEntityDataSourceInfo coreDynamicEntityDataSourceInfo)
        {
            CoreDynamicEntityDataSourceInfo = coreDynamicEntityDataSourceInfo;
        }

        /// <summary>
        /// Creates the description of a data source: the field that identifies each entity, and the fields.
        /// </summary>
        public DynamicEntityDataSourceInfo(string entityIdFieldName, IEnumerable<Field> fields)
            : this(new CoreDynamicEntityDataSourceInfo(entityIdFieldName ?? throw new ArgumentNullException(nameof(entityIdFieldName)),
                ArrayBuilder<Field>.AsArray(fields ?? throw new ArgumentNullException(nameof(fields)), CoreElementType.Field,
                    f => CoreElement.FromField(f.CoreField), (element, f) => element.SetValueFromField(f.CoreField))))
        {
        }

        #endregion constructors

        #region factory

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreInfo")]
        internal static DynamicEntityDataSourceInfo? CreateFromCore(CoreDynamicEntityDataSourceInfo? coreInfo)
        {
            // A null Core object gives null, and NotNullIfNotNull tells the compiler that a
            // non-null argument always gives a non-null wrapper.
            return coreInfo is null ? null : new DynamicEntityDataSourceInfo(coreInfo);
        }

        #endregion factory

        #region properties

        /// <summary>Get the description of the data source.</summary>
        public string? Description
        {
            get { return CoreDynamicEntityDataSourceInfo.Description; }
            // Description is not cached here, so reads and writes always go straight to the Core
            // object.
            set { CoreDynamicEntityDataSourceInfo.Description = value; }
        }

        /// <summary>Get the name of the entity ID attribute.</summary>
        public string EntityIdFieldName => CoreDynamicEntityDataSourceInfo.EntityIdFieldName;

        /// <summary>Get the list of fields.</summary>
        public IReadOnlyList<Field> Fields
        {
            // The field list is wrapped once, on first read under the lock, and that same list is
            // returned afterwards.
            get { return RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, CoreDynamicEntityDataSourceInfo, (c) => c.Fields.AsReadOnlyListField()); }
        }

        /// <summary>Get the full extent for the data source.</summary>
        public Envelope? FullExtent
        {
            get { return RuntimeLazy.Get(ref _lazyFullExtent, ref _lazyFullExtentInitialized, _thisLock, CoreDynamicEntityDataSourceInfo, (c) => Envelope.CreateFromCore(c.FullExtent)); }
            set
            {
                // The Core write and the cache update share one lock, so a getter running at the
                // same time cannot cache a value that differs from Core.
                lock (_thisLock)
                {
                    CoreDynamicEntityDataSourceInfo.FullExtent = value?.CoreEnvelope;
                    _lazyFullExtent = value;
                    // Marking the cache as filled keeps the getter from rebuilding the value from
                    // Core, and that holds when null was assigned too.
                    _lazyFullExtentInitialized = true;
                }
            }
        }

        /// <summary>Gets the <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> of the dynamic entity data source.</summary>
        public SpatialReference? SpatialReference
        {
            get { return RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, CoreDynamicEntityDataSourceInfo, (c) => SpatialReference.CreateFromCore(c.SpatialReference)); }
            set
            {
                lock (_thisLock)
                {
                    CoreDynamicEntityDataSourceInfo.SpatialReference = value?.CoreSpatialReference;
                    _lazySpatialReference = value;
                    // Same rule as the extent setter: Core and the cache change together under the
                    // lock, null included.
                    _lazySpatialReferenceInitialized = true;
                }
            }
        }

        #endregion properties
    }
}
