/*
 * Lists how a location is given; each EnumMember value sets the lowercase text used when the enum
 * is serialized by data contract.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public enum LocationType
    {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "coordinates")]
        Coordinates,
        [EnumMember(Value = "address")]
        Address,
        [EnumMember(Value = "lookup")]
        Lookup
    }
}
