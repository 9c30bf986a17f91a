/*
 * Gives the sort direction, serialized as "asc" or "desc"; Ascending is the zero default.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public enum QuerySortOrder
    {
        [EnumMember(Value="asc")]
        Ascending = 0,

        [EnumMember(Value="desc")]
        Descending = 1,
    }
}
