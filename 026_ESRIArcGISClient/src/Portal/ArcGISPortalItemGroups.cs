using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// A list of ArcGIS portal groups that have access to the given portal item.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalItemGroups
    {
        /// <summary>
        /// Only this assembly creates instances; otherwise they come from deserialization.
        /// </summary>
        internal ArcGISPortalItemGroups()
        { }

        /// <summary>
        /// Gets the corresponding ArcGIS portal item
        /// </summary>
        public ArcGISPortalItem ArcGISPortalItem { get; internal set; }


        /// <summary>
        /// List of groups where the users has "admin" privilege.
        /// </summary>
        [DataMember(Name = "admin")]
        public IEnumerable<ArcGISPortalGroup> Admins { get; internal set; }

        /// <summary>
        /// List of groups where the user is a member.
        /// </summary>
        [DataMember(Name = "member")]
        public IEnumerable<ArcGISPortalGroup> Members { get; internal set; }

        /// <summary>
        /// List of groups the user is not an administrator or member of but has viewing privilege.
        /// </summary>
        [DataMember(Name = "other")]
        public IEnumerable<ArcGISPortalGroup> Others { get; internal set; }
    }
}
