using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "groups" array of a response.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext and the metadata generated for it).</remarks>
    [DataContract]
    internal class EnumOfGroups
    {
        [DataMember(Name = "groups")]
        [JsonPropertyName("groups")]
        [JsonInclude]
        public PortalGroup[] Groups { get; internal set; }
    }
}
