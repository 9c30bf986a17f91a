using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "currentFolder" of a folder content answer. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class FolderInfo
    {
        [DataMember(Name = "currentFolder")]
        public ArcGISPortalFolder Folder { get; internal set; }
    }
}
