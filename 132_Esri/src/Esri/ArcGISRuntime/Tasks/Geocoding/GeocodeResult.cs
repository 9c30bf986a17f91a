using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Contains the results of a geocode operation.
    /// </summary>
    /// <remarks>
    /// Geocode results are returned in an ordered list dictated by <see cref="Score"/>. The geocode result's <see cref="Attributes"/> may include a magic key if the operation was performed online.
    /// </remarks>
    /// <since>100.15</since>
    public sealed class GeocodeResult
    {
        /// <summary>
        /// Gets the underlying core coreReference.
        /// </summary>
        internal CoreGeocodeResult CoreGeocodeResult
        {
            get { return _coreReference; }
        }

        // Backing field for CoreGeocodeResult
        private readonly CoreGeocodeResult _coreReference;

        /// <summary>
        /// Creates wrapper class from core coreReference.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreResult))]
        internal static GeocodeResult? CreateFromCore(CoreGeocodeResult? coreResult)
        {
            // A null core result maps to null. NotNullIfNotNull tells callers a non-null input
            // always gives a non-null wrapper.
            if (coreResult == null)
            {
                return null;
            }

            return new GeocodeResult(coreResult);
        }

        // Lock used to provide thread safety.
        private readonly object _thisLock = new object();

        /// <summary>
        /// Wraps the core result without copying it. All properties read from this one core object.
        /// </summary>
        private GeocodeResult(CoreGeocodeResult coreResult)
        {
            _coreReference = coreResult;
        }

        #region Public API
        #region Properties

        /// <summary>
        /// Built once from the core attributes and reused. The getter never returns null.
        /// </summary>
        private IReadOnlyDictionary<string, object?>? _attributes;

        /// <summary>
        /// Gets the attributes describing all the details of this geocode result.
        /// </summary>
        /// <since>100.15</since>
        public IReadOnlyDictionary<string, object?> Attributes
        {
            get
            {
                // The static lambda cannot capture state, so no closure is allocated on each read.
                // The dictionary is created under _thisLock, so concurrent first reads share one
                // instance.
                return Internal.RuntimeLazy.GetNonNull(ref _attributes, _thisLock, CoreGeocodeResult, static (c) => Internal.CoreDictionaryExtensions.AsReadOnlyStringNullableObjectDictionary(c.Attributes));
            }
        }

        private Esri.ArcGISRuntime.Geometry.MapPoint? _displayLocation;
        /// <summary>
        /// Needed because DisplayLocation may legitimately be null. Without the flag a null
        /// location would be rebuilt on every read.
        /// </summary>
        private bool _displayLocationInitialized;

        /// <summary>
        /// Gets the map point that represents the best position of the geocode result for visual display.
        /// </summary>
        /// <remarks>
        /// For intersections and routable addresses, the display location will differ from the 
        /// <see cref="RouteLocation"/>: The display location is the visual intersection of the streets, while the 
        /// route location is on the street.
        /// </remarks>
        /// <since>100.15</since>
        public Esri.ArcGISRuntime.Geometry.MapPoint? DisplayLocation
        {
            get
            {
                // After the first read the cached wrapper is returned, so repeated reads give the
                // same MapPoint instance.
                return Internal.RuntimeLazy.Get(ref _displayLocation, ref _displayLocationInitialized, _thisLock, CoreGeocodeResult, static (c) => Geometry.MapPoint.CreateFromCore(c.DisplayLocation));
            }
        }

        private Esri.ArcGISRuntime.Geometry.Envelope? _extent;
        private bool _extentInitialized;

        /// <summary>
        /// Gets the extent of the geocode's area if the address location has an extent.
        /// </summary>
        /// <remarks>
        /// Geocoded intersections will not have an extent.
        /// </remarks>
        /// <since>100.15</since>
        public Esri.ArcGISRuntime.Geometry.Envelope? Extent
        {
            get
            {
                // Extent is null for results without an area, such as intersections. The flag
                // keeps that null cached too.
                return Internal.RuntimeLazy.Get(ref _extent, ref _extentInitialized, _thisLock, CoreGeocodeResult, static (c) => Geometry.Envelope.CreateFromCore(c.Extent));
            }
        }

        private Esri.ArcGISRuntime.Geometry.MapPoint? _inputLocation;
        private bool _inputLocationInitialized;

        /// <summary>
        /// Gets the map point passed to the geocode operation.
        /// </summary>
        /// <remarks>
        /// Input geometry to geocode operation may not use the same spatial reference as
        /// the output spatial reference of the geocode operation.
        /// </remarks>
        /// <since>100.15</since>
        public Esri.ArcGISRuntime.Geometry.MapPoint? InputLocation
        {
            get
            {
                return Internal.RuntimeLazy.Get(ref _inputLocation, ref _inputLocationInitialized, _thisLock, CoreGeocodeResult, static (c) => Geometry.MapPoint.CreateFromCore(c.InputLocation));
            }
        }

        /// <summary>
        /// Gets the display text for this result.
        /// </summary>
        /// <since>100.15</since>
        public string Label
        {
            // Not cached. Each read goes to the core result.
            get { return CoreGeocodeResult.Label; }
        }

        private Esri.ArcGISRuntime.Geometry.MapPoint? _routeLocation;
        private bool _routeLocationInitialized;

        /// <summary>
        /// Gets the routable location for this result's address.
        /// </summary>
        /// <remarks>
        /// For intersections and routable addresses, the display location will differ from the 
        /// <see cref="DisplayLocation"/>: The display location is the visual intersection of the streets, while the 
        /// route location is on the street.
        /// </remarks>
        /// <since>100.15</since>
        public Esri.ArcGISRuntime.Geometry.MapPoint? RouteLocation
        {
            get
            {
                return Internal.RuntimeLazy.Get(ref _routeLocation, ref _routeLocationInitialized, _thisLock, CoreGeocodeResult, static (c) => Geometry.MapPoint.CreateFromCore(c.RouteLocation));
            }
        }

        /// <summary>
        /// Gets the match confidence for this result ranging (0–100) where 100 is a perfect match and zero(0) is no match.
        /// </summary>
        /// <remarks>
        /// Online geocode services top results may have a match score of 105 for preferred results over 
        /// normal matches, where 100 would be a perfect match. This value is only suggestive of match confidence and should
        /// not used in calculations for the user. Use the attributes to provide match information to the user.
        /// </remarks>
        /// <since>100.15</since>
        public double Score
        {
            // Passed through unclamped: online results may report 105, above the nominal 0–100
            // range.
            get { return CoreGeocodeResult.Score; }
        }

        #endregion
        #endregion
    }
}
