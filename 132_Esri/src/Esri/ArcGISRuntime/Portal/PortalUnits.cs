/*
 * Defines an obsolete enum of portal unit systems for data-contract serialization, where English
 * and Metric map to the strings "english" and "metric" and Unknown is hidden from editors.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
#pragma warning disable 612,618
    [System.Obsolete("Use Esri.ArcGISRuntime.UnitSystem")]
#pragma warning restore 612,618
    public enum PortalUnits
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Unknown,
        [EnumMember(Value = "english")]
        English,
        [EnumMember(Value = "metric")]
        Metric
    }
}
