using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Whether a portal hosts one organization or many; the EnumMember values are the portal's
    /// "portalMode" strings. Written from its caller (ArcGISPortalInfo).
    /// </summary>
    [DataContract]
    public enum PortalMode
    {
        [EnumMember(Value = "singletenant")]
        SingleTenant = 0,

        [EnumMember(Value = "multitenant")]
        MultiTenant = 1,
    }
}
