/*
 * Base reply contract whose success flag is read from JSON, with a subclass that also captures the
 * commentId a comment operation returns.
 */
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
    [DataContract]
    internal class OperationResult
    {
        [DataMember(Name = "success")]
        public bool Success { get; internal set; }
    }

    [DataContract]
    internal class CommentOperationResult : OperationResult
    {
        [DataMember(Name = "commentId")]
        public string CommentId { get; internal set; }
    }
}
