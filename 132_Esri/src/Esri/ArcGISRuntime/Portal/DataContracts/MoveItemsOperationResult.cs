using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer to moving several items: one result per item.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext and the metadata generated for it).</remarks>
    [DataContract]
    internal class MoveItemsOperationResult
    {
        [DataMember(Name = "results")]
        [JsonPropertyName("results")]
        [JsonInclude]
        public ItemOperationResult[] Results { get; internal set; }
    }
}
