// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// Rows located by geocoding their address columns, in a source country.
    /// </summary>
    public class GenerateAddressesInfo : LocationProviderInfo
    {
        public string SourceCountry { get; set; }
    }
}
