using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer to adding a comment to an item: the id of the new comment.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext and the metadata generated for it).</remarks>
    [DataContract]
    internal class CommentOperationResult : OperationResult
    {
        [DataMember(Name = "commentId")]
        [JsonPropertyName("commentId")]
        [JsonInclude]
        public string CommentId { get; internal set; }
    }
}
