// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// Rows located by looking names up in a set of standard places (Source, e.g. "USStates").
    /// </summary>
    public class PlaceNameLookupInfo : LocationProviderInfo
    {
        public string Source { get; set; }
    }
}
