using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "comments" array of an item's comments response.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class ItemComments
    {
        [DataMember(Name = "comments")]
        [JsonPropertyName("comments")]
        [JsonInclude]
        public PortalItemComment[] Comments { get; internal set; }
    }
}
