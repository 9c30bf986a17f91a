/*
 * Lists membership levels, which the data contract serializer writes as lowercase Value strings
 * such as "owner"; Owner is the zero default.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public enum MemberType
    {
        [EnumMember(Value="owner")]
        Owner = 0,

        [EnumMember(Value="admin")]
        Admin = 1,

        [EnumMember(Value="member")]
        Member = 2,

        [EnumMember(Value="none")]
        None = 3,
    }
}
