namespace Esri.Maps.DynamicsCRM.Plugins.Jazz
{
    using System.Runtime.Serialization;

    /// <summary>
    /// How a location provider finds locations, as stored in the locator's generate-features JSON:
    /// the location type ("address"/"geocoder", "lookup"/"places" or "Coordinates"), the lookup type
    /// for lookups, the record fields sent and, for addresses, the geocode service and country.
    /// </summary>
    [DataContract]
    public class GenerateFeature
    {
        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "lookupType", EmitDefaultValue = false)]
        public string LookupType { get; set; }

        [DataMember(Name = "lookupFields")]
        public LookupField[] LookupFields { get; set; }

        [DataMember(Name = "geocodeServiceUrl", EmitDefaultValue = false)]
        public string GeocodeServiceUrl { get; set; }

        [DataMember(Name = "countryCode", EmitDefaultValue = false)]
        public string CountryCode { get; set; }
    }
}
