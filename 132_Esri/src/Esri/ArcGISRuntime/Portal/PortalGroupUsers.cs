using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Portal group users, containing the username of the group's owner, all admins, and all users.
    /// </summary>
    [DataContract]
    public sealed class PortalGroupUsers
    {
        [JsonConstructor]
        [SuppressMessage(AnalysisCategories.ArcGISDesign, AnalysisRules.ProjectPublicMembersShouldBeSealed,
    Justification = "Cannot seal while this has a json constructor.")]
        internal PortalGroupUsers()
        {
        }

        /// <summary>
        /// Set after deserialization by GetGroupUsersAsync; it is not part of the JSON.
        /// </summary>
        public PortalGroup Group { get; internal set; }

        /// <summary>
        /// Gets the username of the group owner.
        /// </summary>
        [DataMember(Name = "owner")]
        [JsonInclude]
        internal string Owner { get; set; }

        /// <summary>
        /// Gets the portal group admins.
        /// </summary>
        [DataMember(Name = "admins")]
        [JsonPropertyName("admins")]
        [JsonInclude]
        internal string[] AdminsInternal { get; set; }

        /// <summary>
        /// Returns a copy of the array so callers cannot change the stored list. A missing admins
        /// field gives an empty sequence instead of null.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> Admins => AdminsInternal?.ToArray() ?? Enumerable.Empty<string>();

        /// <summary>
        /// Gets the portal group users.
        /// </summary>
        [DataMember(Name = "users")]
        [JsonPropertyName("users")]
        [JsonInclude]
        internal string[] UsersInternal { get; set; }

        /// <summary>
        /// Same copying as Admins. A missing users field gives an empty sequence.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> Users => UsersInternal?.ToArray() ?? Enumerable.Empty<string>();
    }
}
