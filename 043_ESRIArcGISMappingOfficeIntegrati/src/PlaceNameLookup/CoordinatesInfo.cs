// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>Rows placed by their X and Y (or degrees-minutes-seconds) columns, in the provider's spatial reference.</summary>
    public class CoordinatesInfo : LocationProviderInfo
    {
        public CoordinatesInfo()
        {
            Id = "coordinates";
        }
    }
}
