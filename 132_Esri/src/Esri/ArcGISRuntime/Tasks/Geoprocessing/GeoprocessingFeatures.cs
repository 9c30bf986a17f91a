/*
 * Wraps a native features parameter so that a caller can supply it as a source URL or as a feature
 * set, and can read output features back after a job. Source and Features are each cached in a
 * value-and-flag pair guarded by _thisLock. Each setter writes to the native object first and then
 * fills the cache, so a later get returns the caller's own object. GetOutputFeaturesAsync fetches
 * from the native side only when Features is null, then clears the cache so the next read rebuilds
 * it from the fetched data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a feature set parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingFeatures : GeoprocessingParameter
    {
        /// <summary>
        /// The flag separates "not read yet" from a read whose result was null, so a null result is
        /// not converted again on every get.
        /// </summary>
        private Uri? _lazySource;
        private bool _lazySourceInitialized;

        private IFeatureSet? _lazyFeatures;
        private bool _lazyFeaturesInitialized;

        private readonly object _thisLock = new object();

        private CoreTypes.CoreGeoprocessingFeatures CoreGeoprocessingFeatures => (CoreTypes.CoreGeoprocessingFeatures)CoreGeoprocessingParameter;

        private GeoprocessingFeatures(CoreTypes.CoreGeoprocessingFeatures parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingFeatures? CreateFromCore(CoreTypes.CoreGeoprocessingFeatures? parameter)
        {
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingFeatures(parameter);
        }

        /// <summary>
        /// A null set maps to a null element, so assigning null to Features also clears the native
        /// features.
        /// </summary>
        [return: NotNullIfNotNull(nameof(featureSet))]
        private static CoreTypes.CoreElement? CreateFromFeatureSet(IFeatureSet? featureSet)
        {
            if (featureSet == null)
            {
                return null;
            }

            // First tries the set's own conversion to a native element. If that yields an empty
            // element, the set is wrapped in a feature collection table built from the custom set
            // instead.
            CoreTypes.CoreElement? coreElement = featureSet.FromFeatureSet();
            if (coreElement.IsEmpty())
            {
                coreElement = CoreElement.FromFeatureCollectionTable(FeatureCollectionTable.CreateFromCustomFeatureSet(featureSet));
            }

            return coreElement;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingFeatures"/> class.
        /// </summary>
        public GeoprocessingFeatures() : this(new CoreGeoprocessingFeatures())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingFeatures"/> class.
        /// </summary>
        /// <param name="featureSet">A feature set for the parameter.</param>
        public GeoprocessingFeatures(IFeatureSet featureSet) : this(new CoreGeoprocessingFeatures(CreateFromFeatureSet(featureSet ?? throw new ArgumentNullException(nameof(featureSet)))))
        {
            // Only a GeoprocessingFeatureSet is cached here. For any other set, the first Features
            // read converts the native element back, so it returns a different object than the one
            // passed in.
            if (featureSet is GeoprocessingFeatureSet geoprocessingFeatureSet)
            {
                _lazyFeatures = geoprocessingFeatureSet;
                _lazyFeaturesInitialized = true;
            }
        }

        /// <summary>
        /// Gets or sets the URL for the feature set.
        /// </summary>
        [NotNull]
        public Uri? Source
        {
            get
            {
                return RuntimeLazy.Get<Uri, CoreGeoprocessingFeatures>(ref _lazySource, ref _lazySourceInitialized, _thisLock, CoreGeoprocessingFeatures,
                    static c => c.URL.AsRelativeOrAbsoluteUri());
            }
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    // A null value throws here, before either the native URL or the cache changes.
                    CoreGeoprocessingFeatures.URL = (value?.OriginalString)
                                                ?? throw new ArgumentNullException(nameof(value), "Source cannot be set to null.");
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets whether the output features can be read.
        /// </summary>
        public bool CanGetOutputFeatures => CoreGeoprocessingFeatures.CanFetchOutputFeatures;

        /// <summary>
        /// Gets or sets the features for the parameter.
        /// </summary>
        public IFeatureSet? Features
        {
            get
            {
                return RuntimeLazy.Get<IFeatureSet, CoreGeoprocessingFeatures>(ref _lazyFeatures, ref _lazyFeaturesInitialized, _thisLock, CoreGeoprocessingFeatures,
                    static c => c.Features.ToFeatureSet());
            }
            set
            {
                lock (_thisLock)
                {
                    CoreGeoprocessingFeatures.Features = CreateFromFeatureSet(value);
                    _lazyFeatures = value;
                    _lazyFeaturesInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the output features after a geoprocessing task.
        /// </summary>
        /// <returns>A task with the output features.</returns>
        public async Task<IFeatureSet?> GetOutputFeaturesAsync()
        {
            // This read may cache null. Without the Clear after the fetch, Features would keep
            // returning that stale null even though the native side now holds output.
            if (Features == null)
            {
                await CoreGeoprocessingFeatures.FetchOutputFeaturesAsync().AsTask().ConfigureAwait(false);
                RuntimeLazy.Clear(out _lazyFeatures, out _lazyFeaturesInitialized, _thisLock);
            }

            // After a fetch, this read converts the newly fetched native features and caches the
            // result.
            return Features;
        }
    }
}
