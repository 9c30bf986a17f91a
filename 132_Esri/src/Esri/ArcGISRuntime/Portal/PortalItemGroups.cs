using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents categories groups for a PortalItem belongs to.
    /// Groups are categorized into "Admins", "Members" and "Others".
    /// </summary>
    [DataContract]
    public sealed class PortalItemGroups
    {
        /// <summary>
        /// Instances come only from deserialization, so each array is either what the response held
        /// or null when the key was absent.
        /// </summary>
        [JsonConstructor]
        internal PortalItemGroups()
        {
        }

        /// <summary>
        /// Enumerates the portal administrator user group.
        /// </summary>
        [DataMember(Name = "admin")]
        [JsonPropertyName("admin")]
        [JsonInclude]
        internal PortalGroup[]? AdminsInternal { get; set; }

        /// <summary>
        /// Enumerates the portal administrator user group.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<PortalGroup> Admins
        {
            // Iterator getter: a missing "admin" array yields an empty sequence, never null, and
            // the array is read again on each enumeration.
            get
            {
                if (AdminsInternal != null)
                {
                    foreach (var item in AdminsInternal)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the portal member user group.
        /// </summary>
        [DataMember(Name = "member")]
        [JsonPropertyName("member")]
        [JsonInclude]
        internal PortalGroup[]? MembersInternal { get; set; }

        /// <summary>
        /// Enumerates the portal member user group.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<PortalGroup> Members
        {
            // Same as Admins: a missing "member" array gives an empty sequence.
            get
            {
                if (MembersInternal != null)
                {
                    foreach (var item in MembersInternal)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the portal other user group.
        /// </summary>
        [DataMember(Name = "other")]
        [JsonPropertyName("other")]
        [JsonInclude]
        internal PortalGroup[]? OthersInternal { get; set; }

        /// <summary>
        /// Enumerates the portal other user group.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<PortalGroup> Others
        {
            // Same as Admins: a missing "other" array gives an empty sequence.
            get
            {
                if (OthersInternal != null)
                {
                    foreach (var item in OthersInternal)
                    {
                        yield return item;
                    }
                }
            }
        }
    }
}
