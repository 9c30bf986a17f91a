/*
 * Result types returned by the locator tasks. Geocode and reverse-geocode results share the
 * Location of LocatorResult, while LocatorFindResult stands apart with a name, extent and feature.
 * All setters are internal, so callers receive them read-only.
 */
using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public abstract class LocatorResult
    {
        internal LocatorResult() { }

        public MapPoint Location { get; internal set; }       
    }

    public sealed class LocatorGeocodeResult : LocatorResult
    {
        internal LocatorGeocodeResult() { }

        public string Address { get; internal set; }

        /// <summary>
        /// Rounded from the double score in the native reply.
        /// </summary>
        public int Score { get; internal set; }

        public IReadOnlyDictionary<string, string> Attributes { get; internal set; }

        /// <summary>
        /// Filled from the location's own extent when decoded.
        /// </summary>
        public Envelope Extent { get; internal set; }       
    }

    public sealed class LocatorFindResult
    {
        internal LocatorFindResult() { }

        public string Name { get; internal set; }

        public Envelope Extent { get; internal set; }

        public Feature Feature { get; internal set; }
    }

    public sealed class LocatorReverseGeocodeResult : LocatorResult
    {
        internal LocatorReverseGeocodeResult() { }       

        public IReadOnlyDictionary<string, string> AddressFields { get; internal set; }
    }
}
