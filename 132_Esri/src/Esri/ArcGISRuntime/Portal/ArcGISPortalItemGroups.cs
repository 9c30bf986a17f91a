using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Net.Http;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Filled from a JSON response whose "admin", "member" and "other" keys map to the three
    /// collections below; each may be null when the key is absent.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalItemGroups
    {
        /// <summary>
        /// Only created inside the library, either by deserialization or by code that then sets
        /// ArcGISPortalItem, which is not a data member and stays null after deserialization alone.
        /// </summary>
        internal ArcGISPortalItemGroups() { }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalItem"/> object for the item.
        /// </summary>
        public ArcGISPortalItem ArcGISPortalItem { get; internal set; }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalGroup"/> collection where the item is shared.
        /// </summary>
        [DataMember(Name = "admin")]
        public IEnumerable<ArcGISPortalGroup> Admins { get; internal set; }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalGroup"/> collection where the user is a member of.
        /// </summary>
        [DataMember(Name = "member")]
        public IEnumerable<ArcGISPortalGroup> Members { get; internal set; }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalGroup"/> collection where the user is both the admin and the member of.
        /// </summary>
        [DataMember(Name = "other")]
        public IEnumerable<ArcGISPortalGroup> Others { get; internal set; }
    }
}
