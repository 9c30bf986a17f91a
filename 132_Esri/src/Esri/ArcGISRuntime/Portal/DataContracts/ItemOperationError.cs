using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The error a portal gives for one item of a request on several items.
    /// </summary>
    /// <remarks>Written from its callers (ItemOperationResult, the metadata generated for PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class ItemOperationError
    {
        [DataMember(Name = "code")]
        [JsonPropertyName("code")]
        [JsonInclude]
        public int Code { get; internal set; }

        [DataMember(Name = "message")]
        [JsonPropertyName("message")]
        [JsonInclude]
        public string Message { get; internal set; }
    }
}
