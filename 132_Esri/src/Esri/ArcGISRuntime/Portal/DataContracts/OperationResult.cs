using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The "success" flag a portal answers an edit request with.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext and the metadata generated for it).</remarks>
    [DataContract]
    internal class OperationResult
    {
        [DataMember(Name = "success")]
        [JsonPropertyName("success")]
        [JsonInclude]
        public bool Success { get; internal set; }
    }
}
