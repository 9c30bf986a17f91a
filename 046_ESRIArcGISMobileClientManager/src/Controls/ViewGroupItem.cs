/*
 * Describes one group as a plain set of auto-properties with no logic of their own: identity,
 * text, ownership, tags, phone, thumbnail, creation value and the user's membership.
 * ViewGroupCollection reads ID and IsSelectedForSharing from these items to build its text and its
 * sharing and non-sharing ID lists.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public class ViewGroupItem
    {
        public string ID
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public bool IsOrganization
        {
            get;
            set;
        }
        public bool IsPublic
        {
            get;
            set;
        }
        public string IsInvitationOnly
        {
            get;
            set;
        }
        public string Owner
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string Snippet
        {
            get;
            set;
        }
        public List<string> Tags
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string FeaturedItemsID
        {
            get;
            set;
        }
        public string Thumbnail
        {
            get;
            set;
        }
        public string Created
        {
            get;
            set;
        }
        public AGOLUserMembership UserMembership
        {
            get;
            set;
        }
        /// <summary>
        /// A true value puts the ID into the sharing list only when the caller of
        /// ToSharingAndNonSharingStrings also passes groupShared as true.
        /// </summary>
        public bool IsSelectedForSharing
        {
            get;
            set;
        }
    }
}
