using System.Collections;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// A set of geoprocessing features.
    /// </summary>
    public sealed class GeoprocessingFeatureSet : IFeatureSet
    {
        /// <summary>
        /// Internal code reaches the native set through this property.
        /// </summary>
        internal CoreTypes.CoreGeoprocessingFeatureSet CoreGeoprocessingFeatureSet => _coreReference;

        private readonly CoreGeoprocessingFeatureSet _coreReference;

        /// <summary>
        /// Holds the most recent enumerator so it can be invalidated when a new one is requested.
        /// </summary>
        private FeatureEnumerator? _featureEnumerator;

        private IReadOnlyList<Field>? _lazyFields;

        /// <summary>
        /// This flag lets a null spatial reference be cached, since the documentation allows it for
        /// None or Extensible geometry.
        /// </summary>
        private bool _lazySpatialReferenceInitialized;
        private SpatialReference? _lazySpatialReference;

        private readonly object _thisLock = new object();

        private GeoprocessingFeatureSet(CoreGeoprocessingFeatureSet featureSet)
        {
            _coreReference = featureSet;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(featureSet))]
        internal static GeoprocessingFeatureSet? CreateFromCore(CoreTypes.CoreGeoprocessingFeatureSet? featureSet)
        {
            if (featureSet == null)
            {
                return null;
            }

            return new GeoprocessingFeatureSet(featureSet);
        }

        /// <summary>
        /// Gets whether the transfer limit is exceeded.
        /// </summary>
        public bool IsTransferLimitExceeded => CoreGeoprocessingFeatureSet.IsTransferLimitExceeded;

        /// <summary>
        /// Gets the field objects for the feature set.
        /// </summary>
        public IReadOnlyList<Field> Fields =>
            RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, CoreGeoprocessingFeatureSet,
                static c => c.Fields.AsReadOnlyListField());

        /// <summary>
        /// Gets the geometry type for the features.
        /// </summary>
        public GeometryType GeometryType => (GeometryType)CoreGeoprocessingFeatureSet.GeometryType;

        /// <summary>
        /// Spatial reference for the geometry of the features included in this collection.
        /// May be null if geometry type is None or Extensible.
        /// </summary>
        public SpatialReference? SpatialReference =>
            RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, CoreGeoprocessingFeatureSet,
                static c => SpatialReference.CreateFromCore(c.SpatialReference));

        /// <summary>
        /// Gets an object used to iterate over the available features.
        /// </summary>
        /// <returns>An IEnumerator.</returns>
        public IEnumerator<Feature> GetEnumerator()
        {
            // Only one enumerator is valid at a time. Getting a new one invalidates the previous
            // enumerator.
            bool needsReset = false;
            if (_featureEnumerator != null)
            {
                _featureEnumerator.Invalidate();
                needsReset = true;
            }

            // Every call starts from a fresh native iterator.
            _featureEnumerator = FeatureEnumerator.CreateFromCore(CoreGeoprocessingFeatureSet.Iterator());
            if (needsReset)
            {
                // When an earlier enumerator existed, this one is reset before it is returned, so
                // iteration starts at the first feature again.
                _featureEnumerator.Reset();
            }

            return _featureEnumerator;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
