/*
 * Gives the relationship direction, with EnumMember texts "forward" and "reverse"; Forward is
 * zero.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    public enum RelationshipDirection
    {
        [EnumMember(Value="forward")]
        Forward = 0,

        [EnumMember(Value="reverse")]
        Reverse = 1,
    }
}
