using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "items" array of a folder content response.
    /// </summary>
    /// <remarks>Written from its callers (PortalFolder.GetItemsAsync, the metadata generated for PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class EnumOfItems
    {
        [DataMember(Name = "items")]
        [JsonPropertyName("items")]
        [JsonInclude]
        public PortalItemModel[] Items { get; internal set; }
    }
}
