using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "relatedItems" array of a response.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class RelatedItemsResult
    {
        [DataMember(Name = "relatedItems")]
        [JsonPropertyName("relatedItems")]
        [JsonInclude]
        public PortalItemModel[] Items { get; internal set; }
    }
}
