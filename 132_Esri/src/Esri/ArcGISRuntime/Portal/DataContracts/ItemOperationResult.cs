using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer to an item request (add, update, move): the item, its folder, or the error for it.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext, MoveItemsOperationResult).</remarks>
    [DataContract]
    internal class ItemOperationResult : OperationResult
    {
        [DataMember(Name = "id")]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string Id { get; internal set; }

        [DataMember(Name = "itemId")]
        [JsonPropertyName("itemId")]
        [JsonInclude]
        public string ItemId { get; internal set; }

        [DataMember(Name = "folder")]
        [JsonPropertyName("folder")]
        [JsonInclude]
        public string Folder { get; internal set; }

        [DataMember(Name = "error")]
        [JsonPropertyName("error")]
        [JsonInclude]
        public ItemOperationError Error { get; internal set; }
    }
}
