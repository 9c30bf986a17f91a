using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer to creating a folder: the folder made.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class FolderOperationResult : OperationResult
    {
        [DataMember(Name = "folder")]
        [JsonPropertyName("folder")]
        [JsonInclude]
        public PortalFolder Folder { get; internal set; }
    }
}
