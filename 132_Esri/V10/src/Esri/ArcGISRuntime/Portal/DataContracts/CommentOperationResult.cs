using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer of a comment add or update: the comment id. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class CommentOperationResult : OperationResult
    {
        [DataMember(Name = "commentId")]
        public string CommentId { get; internal set; }
    }
}
