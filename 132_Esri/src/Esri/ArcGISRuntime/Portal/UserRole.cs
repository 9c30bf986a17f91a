/*
 * Lists user roles, written as their Value strings (for example, Admin as "org_admin"); User is
 * the zero default.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public enum UserRole
    {
        [EnumMember(Value="org_user")]
        User = 0,

        [EnumMember(Value="org_admin")]
        Admin = 1,

        [EnumMember(Value="org_publisher")]
        Publisher = 2,
    }
}
