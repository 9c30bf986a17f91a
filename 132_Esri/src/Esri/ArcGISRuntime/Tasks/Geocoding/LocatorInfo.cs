using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Contains information about a locator, including its name, version, description, spatial reference, and
    /// information about supported operations.
    /// </summary>
    /// <since>100.15</since>
    public sealed class LocatorInfo
    {
        /// <summary>
        /// Gets the underlying core coreReference.
        /// </summary>
        internal CoreLocatorInfo CoreLocatorInfo
        {
            get { return _coreReference; }
        }

        // Backing field for CoreLocatorInfo
        private readonly CoreLocatorInfo _coreReference;

        /// <summary>
        /// Creates wrapper class from core coreReference.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreInfo))]
        internal static LocatorInfo? CreateFromCore(CoreLocatorInfo? coreInfo)
        {
            // A null core info maps to a null wrapper, per the NotNullIfNotNull contract.
            if (coreInfo == null)
            {
                return null;
            }

            return new LocatorInfo(coreInfo);
        }

        // Lock used to provide thread safety.
        private readonly object _thisLock = new object();

        /// <summary>
        /// Keeps the core reference. All property values are read from it or built lazily from it.
        /// </summary>
        private LocatorInfo(CoreLocatorInfo coreInfo)
        {
            _coreReference = coreInfo;
        }

        #region Public API
        #region Properties

        /// <summary>
        /// Gets the description of the locator.
        /// </summary>
        public string Description
        {
            get { return CoreLocatorInfo.Description; }
        }

        /// <summary>
        /// One read-only list of LocatorAttribute wrappers, created on first read and reused.
        /// </summary>
        private IReadOnlyList<LocatorAttribute>? _intersectionResultAttributes;

        /// <summary>
        /// Gets the information about the attributes that are returned for intersection results.
        /// </summary>
        public IReadOnlyList<LocatorAttribute> IntersectionResultAttributes
        {
            get
            {
                // The list and its wrappers are created under _thisLock, so concurrent first reads
                // share one instance.
                return Internal.RuntimeLazy.GetNonNull(ref _intersectionResultAttributes, _thisLock, CoreLocatorInfo,
                    (c) => Internal.CoreArrayExtensions.AsReadOnlyListLocatorAttribute(c.IntersectionResultAttributes));
            }
        }

        /// <summary>
        /// Gets the name of the locator.
        /// </summary>
        public string Name
        {
            get { return CoreLocatorInfo.Name; }
        }

        /// <summary>
        /// Cached key-value view of the core properties. It is never null once read.
        /// </summary>
        private IReadOnlyDictionary<string, string>? _properties;

        /// <summary>
        /// Gets additional information about the locator (key-value pairs).
        /// </summary>
        public IReadOnlyDictionary<string, string> Properties
        {
            get
            {
                // The static lambda captures nothing, so no closure is allocated per read.
                return Internal.RuntimeLazy.GetNonNull(ref _properties, _thisLock, CoreLocatorInfo, static (c) => Internal.CoreDictionaryExtensions.AsReadOnlyStringStringDictionary
(c.Properties));
            }
        }

        private IReadOnlyList<LocatorAttribute>? _resultAttributes;

        /// <summary>
        /// Gets the information about the attributes that are returned in results.
        /// </summary>
        public IReadOnlyList<LocatorAttribute> ResultAttributes
        {
            get
            {
                // Same lazy, locked caching as IntersectionResultAttributes. Each list is cached
                // separately.
                return Internal.RuntimeLazy.GetNonNull(ref _resultAttributes, _thisLock, CoreLocatorInfo,
                    (c) => Internal.CoreArrayExtensions.AsReadOnlyListLocatorAttribute(c.ResultAttributes));
            }
        }

        private IReadOnlyList<LocatorAttribute>? _searchAttributes;

        /// <summary>
        /// Gets the information about the attributes that can be used as search input.
        /// </summary>
        public IReadOnlyList<LocatorAttribute> SearchAttributes
        {
            get
            {
                // Describes the attributes accepted as search input, cached like the result
                // attribute lists.
                return Internal.RuntimeLazy.GetNonNull(ref _searchAttributes, _thisLock, CoreLocatorInfo,
                    (c) => Internal.CoreArrayExtensions.AsReadOnlyListLocatorAttribute(c.SearchAttributes));
            }
        }

        private Geometry.SpatialReference? _spatialReference;
        /// <summary>
        /// SpatialReference may be null. This flag keeps a null result cached instead of rebuilding
        /// it on each read.
        /// </summary>
        private bool _spatialReferenceInitialized;

        /// <summary>
        /// Gets the spatial reference of the results of the geocode operation.
        /// </summary>
        public Geometry.SpatialReference? SpatialReference
        {
            get
            {
                // Built from the core spatial reference on first read only. Later reads return the
                // same wrapper.
                return Internal.RuntimeLazy.Get(ref _spatialReference, ref _spatialReferenceInitialized, _thisLock, CoreLocatorInfo,
                    static (c) => Geometry.SpatialReference.CreateFromCore(c.SpatialReference));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the locator supports finding intersections.
        /// </summary>
        public bool SupportsIntersections
        {
            // The Supports* flags and the string properties are not cached; each read goes to the
            // core info.
            get { return CoreLocatorInfo.SupportsIntersections; }
        }

        /// <summary>
        /// Gets a value indicating whether the locator supports finding point-of-interest (POI) places.
        /// </summary>
        public bool SupportsPoi
        {
            get { return CoreLocatorInfo.SupportsPOI; }
        }

        /// <summary>
        /// Gets a value indicating whether the locator supports finding addresses.
        /// </summary>
        public bool SupportsAddresses
        {
            get { return CoreLocatorInfo.SupportsAddresses; }
        }

        /// <summary>
        /// Gets a value indicating whether the locator supports providing suggestions for queries.
        /// </summary>
        public bool SupportsSuggestions
        {
            get { return CoreLocatorInfo.SupportsSuggestions; }
        }

        /// <summary>
        /// Gets the version of the locator.
        /// </summary>
        public string Version
        {
            get { return CoreLocatorInfo.Version; }
        }

        #endregion
        #endregion
    }
}
