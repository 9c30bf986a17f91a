// Written from its callers.
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// How a layer's rows are located: by coordinate columns, by geocoding addresses, or by looking
    /// names up in a set of standard places.
    /// </summary>
    public enum LocationType
    {
        [EnumMember(Value = "coordinates")]
        Coordinate,

        [EnumMember(Value = "address")]
        Address,

        [EnumMember(Value = "lookup")]
        NameLookup
    }
}
