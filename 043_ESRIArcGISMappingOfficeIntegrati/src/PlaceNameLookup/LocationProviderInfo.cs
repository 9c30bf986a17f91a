// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// Where rows get their locations from; GenerateAddressesInfo and PlaceNameLookupInfo are the kinds.
    /// </summary>
    public abstract class LocationProviderInfo
    {
        /// <summary>The geocode service that locates the rows.</summary>
        public string GeocoderUrl { get; set; }
    }
}
