using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Who can see a portal item, group, user or organization; the EnumMember values are the portal's
    /// "access" strings. Written from its callers (EnumSerializer readers of the portal classes).
    /// </summary>
    [DataContract]
    public enum PortalAccess
    {
        [EnumMember(Value = "private")]
        Private = 0,

        [EnumMember(Value = "org")]
        Organization = 1,

        [EnumMember(Value = "public")]
        Public = 2,

        [EnumMember(Value = "shared")]
        Shared = 3,
    }
}
