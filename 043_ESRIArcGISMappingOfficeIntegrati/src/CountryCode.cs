// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A country offered in the enrichment pickers: its two-letter code and its localized name.
    /// </summary>
    public class CountryCode
    {
        public string Code { get; set; }

        public string Description { get; set; }
    }
}
