using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Parameters used by the <see cref="LocatorTask.SuggestAsync(string, SuggestParameters)"/> and <see cref="LocatorTask.SuggestAsync(string, SuggestParameters, CancellationToken)"/> methods.
    /// </summary>
    public sealed class SuggestParameters
    {
        private readonly CoreSuggestParameters _coreReference;
        private readonly object _thisLock = new object();

        internal CoreSuggestParameters CoreSuggestParameters => _coreReference;

        private SuggestParameters(CoreSuggestParameters coreParams)
        {
            _coreReference = coreParams;
        }

        [return: NotNullIfNotNull(nameof(coreParams))]
        internal static SuggestParameters? CreateFromCore(CoreSuggestParameters? coreParams)
        {
            if (coreParams is null) return null;

            return new SuggestParameters(coreParams);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="SuggestParameters"/> class.
        /// </summary>
        public SuggestParameters() : this(new CoreSuggestParameters()) { }

        // Holder for Categories
        private StringCollection? _categories;

        /// <summary>
        /// Gets the category list from which to filter the suggestion results.
        /// </summary>
        public System.Collections.Generic.IList<string> Categories => RuntimeLazy.GetNonNull(ref _categories, _thisLock, CoreSuggestParameters, c => new StringCollection(c.Categories));

        /// <summary>
        /// Gets or sets the country code search for the specified country and any suggestions outside the country.
        /// </summary>
        public string? CountryCode
        {
            get => CoreSuggestParameters.CountryCode;
            set => CoreSuggestParameters.CountryCode = value;
        }

        /// <summary>
        /// A number representing the maximum number of suggestions.
        /// </summary>
        public int MaxResults
        {
            get => CoreSuggestParameters.MaxResults;
            set => CoreSuggestParameters.MaxResults = value;
        }

        // Holder for PreferredSearchLocation
        private MapPoint? _preferredSearchLocation;
        private bool _preferredSearchLocationInitialized;

        /// <summary>
        /// Gets or sets the point used to weight results.
        /// </summary>
        public MapPoint? PreferredSearchLocation {
            get => RuntimeLazy.Get(ref _preferredSearchLocation, ref _preferredSearchLocationInitialized, _thisLock, CoreSuggestParameters, c => MapPoint.CreateFromCore(c.PreferredSearchLocation));
            set
            {
                // Writing the core value and the cache together keeps the getter returning the
                // same MapPoint instance that was set.
                lock(_thisLock)
                {
                    CoreSuggestParameters.PreferredSearchLocation = value?.CorePoint;
                    _preferredSearchLocation = value;
                    _preferredSearchLocationInitialized = true;
                }
            }
        }

        // Holder for SearchArea
        private Geometry.Geometry? _searchArea;
        private bool _searchAreaInitialized;

        /// <summary>
        /// Gets or sets the polygon geometry used to filter suggested locations.
        /// </summary>
        public Geometry.Geometry? SearchArea {
            get => RuntimeLazy.Get(ref _searchArea, ref _searchAreaInitialized, _thisLock, CoreSuggestParameters, c => Geometry.Geometry.CreateFromCore(c.SearchArea));
            set
            {
                lock(_thisLock)
                {
                    // Any geometry is accepted here, not only a polygon; it is handed to the core
                    // as given.
                    CoreSuggestParameters.SearchArea = value?.CoreGeometry;
                    _searchArea = value;
                    _searchAreaInitialized = true;
                }
            }
        }
    }
}
