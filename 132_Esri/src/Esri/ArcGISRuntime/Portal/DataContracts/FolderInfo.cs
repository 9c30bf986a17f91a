using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "currentFolder" of a folder content response.
    /// </summary>
    /// <remarks>Written from its callers (PortalFolder.InitializeAsync).</remarks>
    [DataContract]
    internal class FolderInfo
    {
        [DataMember(Name = "currentFolder")]
        [JsonPropertyName("currentFolder")]
        [JsonInclude]
        public PortalFolder Folder { get; internal set; }
    }
}
