using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Parameters used by the <see cref="LocatorTask.ReverseGeocodeAsync(Geometry.MapPoint, ReverseGeocodeParameters)"/> method.
    /// </summary>
    public sealed class ReverseGeocodeParameters
    {
        /// <summary>
        /// Every property reads or writes this core object directly, except the lazily cached
        /// wrapper values below.
        /// </summary>
        private readonly CoreReverseGeocodeParameters _coreReference;
        private readonly object _thisLock = new object();

        internal CoreReverseGeocodeParameters CoreReverseGeocodeParameters => _coreReference;

        private ReverseGeocodeParameters(CoreReverseGeocodeParameters coreParams)
        {
            _coreReference = coreParams;
        }

        [return: NotNullIfNotNull(nameof(coreParams))]
        internal static ReverseGeocodeParameters? CreateFromCore(CoreReverseGeocodeParameters? coreParams)
        {
            if (coreParams is null) return null;

            return new ReverseGeocodeParameters(coreParams);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ReverseGeocodeParameters"/> class.
        /// </summary>
        public ReverseGeocodeParameters() : this(new CoreReverseGeocodeParameters()) { }

        // Holder for FeatureTypes
        private StringCollection? _featureTypes;

        /// <summary>
        /// Gets the feature types used to filter the reverse geocode results.
        /// </summary>
        public System.Collections.Generic.IList<string> FeatureTypes => RuntimeLazy.GetNonNull(ref _featureTypes, _thisLock, CoreReverseGeocodeParameters, c => new StringCollection(c.FeatureTypes));

        /// <summary>
        /// Gets or sets a value indicating whether the results of the reverse geocode request will be stored.
        /// </summary>
        public bool IsForStorage
        {
            get => CoreReverseGeocodeParameters.ForStorage;
            set => CoreReverseGeocodeParameters.ForStorage = value;
        }

        /// <summary>
        /// Gets or sets the radius (meters) to search within, centered at the input location.
        /// </summary>
        public double MaxDistance
        {
            get => CoreReverseGeocodeParameters.MaxDistance;
            set => CoreReverseGeocodeParameters.MaxDistance = value;
        }

        /// <summary>
        /// Gets or sets the maximum number of results to be returned from the geocode search.
        /// </summary>
        public int MaxResults
        {
            get => CoreReverseGeocodeParameters.MaxResults;
            set => CoreReverseGeocodeParameters.MaxResults = value;
        }

        // Holder for OutputLanguage
        private CultureInfo? _outputLanguage;
        private bool _outputLanguageInitialized;

        /// <summary>
        /// Gets or sets the preferred language for the output of reverse geocode results.
        /// </summary>
        public CultureInfo? OutputLanguage {
            get => RuntimeLazy.Get(ref _outputLanguage, ref _outputLanguageInitialized, _thisLock, CoreReverseGeocodeParameters, c =>
            {
                var code = c.OutputLanguageCode;
                // Language codes are kept as strings in the core; an empty code maps to null, and
                // any other code is parsed into a CultureInfo.
                return !string.IsNullOrEmpty(code) ? new CultureInfo(code) : null;
            });
            // Only the two-letter language code is stored, so setting "en-US" makes the core hold
            // "en", while the cached value stays en-US until the cache is rebuilt.
            set
            {
                // The core value and the cache are updated under one lock, so a getter never pairs
                // a new core value with an old cached wrapper.
                lock(_thisLock)
                {
                    CoreReverseGeocodeParameters.OutputLanguageCode = value?.TwoLetterISOLanguageName ?? string.Empty;
                    _outputLanguage = value;
                    _outputLanguageInitialized = true;
                }
            }
        }

        // Holder for OutputSpatialReference
        private SpatialReference? _outputSpatialReference;
        private bool _outputSpatialReferenceInitialized;

        /// <summary>
        /// Gets or sets the spatial reference of the result geometries.
        /// </summary>
        public SpatialReference? OutputSpatialReference {
            get => RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreReverseGeocodeParameters, c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
            set
            {
                lock(_thisLock)
                {
                    // Null clears the core spatial reference; the cached null is then returned
                    // without calling the core again.
                    CoreReverseGeocodeParameters.OutputSpatialReference = value?.CoreSpatialReference;
                    _outputSpatialReference = value;
                    _outputSpatialReferenceInitialized = true;
                }
            }
        }

        // Holder for ResultAttributeNames
        private StringCollection? _resultAttributeNames;

        /// <summary>
        /// Gets the requested output fields in the result reverse geocode features. Each attribute object in the result features contains the attributes corresponding to the requested output fields only.
        /// </summary>
        public System.Collections.Generic.IList<string> ResultAttributeNames => RuntimeLazy.GetNonNull(ref _resultAttributeNames, _thisLock, CoreReverseGeocodeParameters, c => new StringCollection(c.ResultAttributeNames));
    }
}
