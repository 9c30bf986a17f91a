/*
 * Carries one portal group's fields and tells bound views when its thumbnail image is set, so a
 * list can draw the group first and its picture later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// A group of the portal as its JSON gives it.
    /// </summary>
    public class OnlineSearchGroupItem : INotifyPropertyChanged
    {
        private BitmapImage _theThumbnail;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string Title { get; set; }
        public string Owner { get; set; }
        public string Description { get; set; }
        public string Snippet { get; set; }
        public string Phone { get; set; }
        public string Thumbnail { get; set; }
        public string Access { get; set; }
        public string FeaturedItemsId { get; set; }
        public bool IsInvitationOnly { get; set; }
        public bool IsPublic { get; set; }
        public string[] Tags { get; set; }
        public OnlineGroupMembership UserMembership { get; set; }

        /// <summary>
        /// Whether the signed-in user may change the group; set by the code that lists groups.
        /// </summary>
        public bool CanManage { get; set; }

        public string TagList
        {
            // Joins the tags with commas and no spaces, e.g. {"a","b"} gives "a,b". Null tags give
            // an empty string, never null.
            get { return Tags == null ? string.Empty : string.Join(",", Tags); }
        }

        public BitmapImage TheThumbnail
        {
            get { return _theThumbnail; }
            set
            {
                _theThumbnail = value;
                // The event is raised only when something listens, and it names TheThumbnail, the
                // property a binding watches. It fires on every set, even when the value is the
                // same.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TheThumbnail"));
            }
        }
    }
}
