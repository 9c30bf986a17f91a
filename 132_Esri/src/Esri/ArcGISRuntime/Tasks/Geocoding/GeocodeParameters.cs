using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Contains options for an online or offline geocode operation.
    /// </summary>
    /// <remarks>
    /// <para>The GeocodeParameters class is used to modify geocoding output in various ways: the number of geocode results, which geographic location to prioritize results, when geocoding for storage, what attributes are included, what area to search, and more.</para>
    /// <para>Note: You can read and write geocode result attributes and magic key if you are geocoding for storage.</para>
    /// <para>The recommended usage is to get the default parameters from a Locator instance's DefaultParameters property, then modify the parameters as needed to achieve desired geocode behavior.</para>
    /// </remarks>
    /// <since>100.15</since>
    public sealed class GeocodeParameters
    {
        /// <summary>
        /// Gets the underlying core coreReference.
        /// </summary>
        internal CoreGeocodeParameters CoreGeocodeParameters
        {
            get { return _coreReference; }
        }

        /// <summary>
        /// Creates wrapper class from core coreReference.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreParams))]
        internal static GeocodeParameters? CreateFromCore(CoreGeocodeParameters? coreParams)
        {
            // A null core object maps to a null wrapper. NotNullIfNotNull lets callers that pass a
            // non-null core object use the result without a null check.
            if (coreParams == null)
            {
                return null;
            }

            return new GeocodeParameters(coreParams);
        }

        // Lock used to provide thread safety.
        private readonly object _thisLock = new object();

        /// <summary>
        /// Only stores the reference. Every setter below writes into this same core object, so a
        /// wrapper made by CreateFromCore edits the caller's core parameters rather than a copy.
        /// </summary>
        private GeocodeParameters(CoreGeocodeParameters coreParams)
        {
            _coreReference = coreParams;
        }

        // Backing field for CoreGeocodeParameters
        private readonly CoreGeocodeParameters _coreReference;

        /// <summary>
        /// Built on first read of Categories and then reused, so later reads return the same list
        /// instance.
        /// </summary>
        private StringCollection? _categories;

        private CultureInfo? _outputLanguage;
        /// <summary>
        /// Null is a valid cached value for the language. This flag tells "not read yet" apart from
        /// "read and null", so a null result is not rebuilt on every read.
        /// </summary>
        private bool _outputLanguageInitialized;

        private SpatialReference? _outputSpatialReference;
        private bool _outputSpatialReferenceInitialized;

        private MapPoint? _preferredSearchLocation;
        private bool _preferredSearchLocationInitialized;

        private StringCollection? _resultAttributeNames;

        private Geometry.Geometry? _searchArea;
        private bool _searchAreaInitialized;

        /// <summary>
        /// Initializes a new instance of the GeocodeParameters class.
        /// </summary>
        public GeocodeParameters() : this(new CoreGeocodeParameters())
        {
        }
        #region Public API
        #region Properties

        /// <summary>
        /// Gets the categories used to filter geocode results for this search.
        /// </summary>
        /// <remarks>
        /// <para>Set this collection prior to geocoding to limit geocode results to the given categories.</para>
        /// </remarks>
        /// <since>100.15</since>
        public IList<string> Categories
        {
            get
            {
                // The wrapper list is created from the core Categories inside _thisLock and kept
                // in _categories, so concurrent first reads end up with one instance.
                return Internal.RuntimeLazy.GetNonNull(ref _categories, _thisLock, CoreGeocodeParameters,
                    (c) => new StringCollection(c.Categories));
            }
        }

        /// <summary>
        /// Gets or sets the ISO country code(s) to limit geocode results.
        /// </summary>
        /// <remarks>
        /// <para>Set this property prior to geocoding use comma-separated string values to limit geocode results to particular countries: Eg: "CAN,USA" </para>
        /// <para>A complete list of supported country codes can be found in the ArcGIS online documentation.</para>
        /// </remarks>
        /// <since>100.15</since>
        public string CountryCode
        {
            // Not cached. The value always comes straight from the core object, so a change made
            // on the core side shows up here at once.
            get { return CoreGeocodeParameters.CountryCode; }
            set { CoreGeocodeParameters.CountryCode = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this geocode operation is for storage or not.
        /// </summary>
        /// <remarks>
        /// Set to use geocode results in a place where the results are <i>stored</i> (eg: database).
        /// Set to true when using results in a Graphic/Feature attribute or database.
        /// </remarks>
        /// <since>100.15</since>
        public bool IsForStorage
        {
            get { return CoreGeocodeParameters.ForStorage; }
            set { CoreGeocodeParameters.ForStorage = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of geocode results to return from this search.
        /// </summary>
        /// <since>100.15</since>
        public int MaxResults
        {
            get { return CoreGeocodeParameters.MaxResults; }
            set { CoreGeocodeParameters.MaxResults = value; }
        }

        /// <summary>
        /// Gets or sets the minimum score for geocode results to include.
        /// </summary>
        /// <remarks>
        /// Minimum score has a range from 0 – 100 and excludes less-confident results. Only geocode results that have a higher score are returned.
        /// </remarks>
        /// <since>100.15</since>
        public double MinScore
        {
            get { return CoreGeocodeParameters.MinScore; }
            set { CoreGeocodeParameters.MinScore = value; }
        }

        /// <summary>
        /// Gets or sets the attribute language preference.
        /// </summary>
        /// <remarks>
        /// Set this property prior to geocoding to attempt to return geocode results in the provided culture
        /// </remarks>
        /// <since>100.15</since>
        public CultureInfo OutputLanguage
        {
            get
            {
                // Built from the core language code only until a value is set or first read; after
                // that the cached culture is returned.
                return Internal.RuntimeLazy.Get(ref _outputLanguage, ref _outputLanguageInitialized, _thisLock, CoreGeocodeParameters,
                    static (c) =>
                    {
                        string? code = c.OutputLanguageCode;
                        // A null or empty code gives null instead of new CultureInfo(""), which
                        // would be the invariant culture. An unknown non-empty code makes the
                        // CultureInfo constructor throw CultureNotFoundException.
                        return string.IsNullOrEmpty(code) ? null : new CultureInfo(code);
                    });
            }

            set
            {
                // The core write and the cache update happen under the same lock the getter uses.
                // Without it, a concurrent first read could cache a culture built from the old
                // core code after this set.
                lock (_thisLock)
                {
                    // Only the two-letter language name reaches the core, so the region is
                    // dropped: setting "fr-CA" stores "fr". Null stores an empty string, which the
                    // getter maps back to null.
                    CoreGeocodeParameters.OutputLanguageCode = value?.TwoLetterISOLanguageName ?? String.Empty;
                    // The cache keeps the exact culture passed in. After setting "fr-CA", reads
                    // return fr-CA even though the core holds only "fr".
                    _outputLanguage = value;
                    // Marks the cache valid so the getter does not rebuild the value from the core
                    // object, including when null was set.
                    _outputLanguageInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the spatial reference with which to return geocode results.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The output spatial reference controls the spatial reference of <see cref="GeocodeResult.DisplayLocation"/>, 
        /// <see cref="GeocodeResult.Extent"/>, <see cref="GeocodeResult.InputLocation"/>, and <see cref="GeocodeResult.RouteLocation"/>.
        /// </para>
        /// <para>Set this property prior to geocoding.</para>
        /// </remarks>
        /// <since>100.15</since>
        public SpatialReference? OutputSpatialReference
        {
            get
            {
                return Internal.RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreGeocodeParameters,
                    static (c) => SpatialReference.CreateFromCore(c.OutputSpatialReference));
            }

            set
            {
                lock (_thisLock)
                {
                    // Null clears the core spatial reference. Otherwise the wrapper's own core
                    // object is handed over.
                    CoreGeocodeParameters.OutputSpatialReference = value?.CoreSpatialReference;
                    _outputSpatialReference = value;
                    _outputSpatialReferenceInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a location that should be used as the prioritized search location.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Locator searches rank match candidates relative to the preferred search location.
        /// </para>
        /// <para>Set this property prior to geocoding.</para>
        /// </remarks>
        /// <since>100.15</since>
        public MapPoint? PreferredSearchLocation
        {
            get
            {
                return Internal.RuntimeLazy.Get(ref _preferredSearchLocation, ref _preferredSearchLocationInitialized, _thisLock, CoreGeocodeParameters,
                    static (c) => MapPoint.CreateFromCore(c.PreferredSearchLocation)!);
            }

            set
            {
                lock (_thisLock)
                {
                    // Null clears the preferred location on the core object, and the cache below
                    // then holds null as a valid value.
                    CoreGeocodeParameters.PreferredSearchLocation = value?.CorePoint;
                    _preferredSearchLocation = value;
                    _preferredSearchLocationInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the geocode result attribute name filter for this search.
        /// </summary>
        /// <remarks>
        /// <para>Set this collection prior to geocoding to modify the results geocode results returned by the geocode operation.
        /// Without clearing this collection, the geocode operation will return every attribute for geocode results.</para>
        /// </remarks>
        /// <since>100.15</since>
        public IList<string> ResultAttributeNames
        {
            get
            {
                // Same caching as Categories: one list instance per parameters object, created
                // under _thisLock.
                return Internal.RuntimeLazy.GetNonNull(ref _resultAttributeNames, _thisLock, CoreGeocodeParameters,
                    (c) => new StringCollection(c.ResultAttributeNames));
            }
        }

        /// <summary>
        /// Gets or sets the spatial area in which to limit geocode results.
        /// </summary>
        /// <remarks>
        /// Set this property prior to geocoding results are limited to results in a polygonal or extent geometry.
        /// </remarks>
        /// <since>100.15</since>
        public Geometry.Geometry? SearchArea
        {
            get
            {
                return Internal.RuntimeLazy.Get(ref _searchArea, ref _searchAreaInitialized, _thisLock, CoreGeocodeParameters,
                    static (c) => Geometry.Geometry.CreateFromCore(c.SearchArea));
            }

            set
            {
                lock (_thisLock)
                {
                    // Null removes the search area from the core object. Any geometry's core
                    // object is passed as is, with no check here that it is a polygon or extent.
                    CoreGeocodeParameters.SearchArea = value?.CoreGeometry;

                    // Cache and flag are updated inside the lock together with the core write, so
                    // a reader never pairs a new core area with an old cached wrapper.
                    _searchArea = value;
                    _searchAreaInitialized = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
