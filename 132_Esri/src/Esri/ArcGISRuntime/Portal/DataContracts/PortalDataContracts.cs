/*
 * Data contracts that wrap the arrays and values returned by portal JSON responses, each mapping
 * one named member, such as "folders" or "tags", to a property; callers like GetFoldersAsync read
 * that property and pass on null when the response or member is absent.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows;


namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    [DataContract]
    internal class EnumOfFolders
    {
        /// <summary>
        /// Deserialized folders carry no owning user, so GetFoldersAsync calls Init on each one
        /// before returning them.
        /// </summary>
        [DataMember(Name = "folders")]
        public IEnumerable<ArcGISPortalFolder> Folders { get; internal set; }
    }

    [DataContract]
    internal class EnumOfPrivileges
    {
        [DataMember(Name = "privileges")]
        public IEnumerable<string> Privileges { get; internal set; }
    }

    [DataContract]
    internal class EnumOfTags
    {
        /// <summary>
        /// GetUserTagsAsync returns this sequence as it stands, without further setup of the tags.
        /// </summary>
        [DataMember(Name = "tags")]
        public IEnumerable<ArcGISPortalUserTag> Tags { get; internal set; }
    }

    [DataContract]
    internal class PortalVersion
    {
        [DataMember(Name = "currentVersion")]
        public string CurrentVersion { get; internal set; }
    }

    [DataContract]
    internal class Relateditems
    {
        [DataMember(Name = "relatedItems")]
        public IEnumerable<ArcGISPortalItem> Items { get; internal set; }
    }
}
