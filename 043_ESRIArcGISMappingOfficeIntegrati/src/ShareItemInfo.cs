/*
 * Holds the title, description, tags, sharing choices and item id used to share an item, and
 * raises PropertyChanged when any of them changes. SanitizedTitle builds a name from Title by
 * replacing a fixed set of characters with underscores. ItemExistsAndOwnedByCurrentUser asks
 * ArcGIS Online whether ItemId names an item owned by the signed-in user, caches the answer, and
 * calls back once it arrives. ResetItemExistsAndOwnedByCurrentUser clears that cache; setting
 * ItemId does not clear it by itself.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ShareItemInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Tri-state cache: null means not known yet, and true or false is the result of the last
        /// completed lookup.
        /// </summary>
        private bool? existsAndOwnedByCurrentUser = null;
        /// <summary>
        /// Set when a lookup starts, so calls made while it is pending do not send another request.
        /// </summary>
        private bool isCheckingExistsAndOwnedByCurrentUser = false;

        /// <summary>
        /// The characters SanitizedTitle replaces with '_', including the space.
        /// </summary>
        char[] invalidNameCharacters = new char[] { ' ', '<', '>', '#', '%', '&', '"', '\\', '/', '+', '?' };

        private string title;
        private string description;
        private string[] tags;
        private bool isShareWithEveryone;
        private bool isShareWithOrganization;
        private string[] shareWithGroups;
        private string[] unShareWithGroups;
        private string itemId;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (value != title)
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Computed on every read and never announced when Title changes. For example, "My Map #2"
        /// contains a space and a '#', each becomes '_', giving "My_Map__2". A title containing
        /// none of these characters is returned as is, and a null title returns null.
        /// </summary>
        public string SanitizedTitle
        {
            get
            {
                if (this.Title == null)
                {
                    return null;
                }
                if (this.Title.IndexOfAny(invalidNameCharacters) < 0)
                {
                    return Title;
                }
                var result = this.Title;
                foreach (var ch in this.invalidNameCharacters)
                {
                    result = result.Replace(ch, '_');
                }

                return result;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (value != description)
                {
                    description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        public string[] Tags
        {
            get
            {
                return tags;
            }
            set
            {
                // Arrays compare by reference. Assigning a new array with the same contents raises
                // Tags, while changing the current array in place raises nothing. ShareWithGroups
                // and UnShareWithGroups work the same way.
                if (value != tags)
                {
                    tags = value;
                    OnPropertyChanged("Tags");
                }
            }
        }

        public bool IsShareWithEveryone
        {
            get
            {
                return isShareWithEveryone;
            }
            set
            {
                if (value != isShareWithEveryone)
                {
                    isShareWithEveryone = value;
                    OnPropertyChanged("IsShareWithEveryone");
                    // Sharing with everyone implies the organization, so turning this on also sets
                    // IsShareWithOrganization and raises its event after this one. Turning it off
                    // leaves the organization setting unchanged.
                    if (IsShareWithEveryone)
                    {
                        IsShareWithOrganization = true;
                    }
                }
            }
        }

        public bool IsShareWithOrganization
        {
            get
            {
                return isShareWithOrganization;
            }
            set
            {
                if (value != isShareWithOrganization)
                {
                    isShareWithOrganization = value;
                    OnPropertyChanged("IsShareWithOrganization");
                }
            }
        }

        public string[] ShareWithGroups
        {
            get
            {
                return shareWithGroups;
            }
            set
            {
                if (value != shareWithGroups)
                {
                    shareWithGroups = value;
                    OnPropertyChanged("ShareWithGroups");
                }
            }
        }

        public string[] UnShareWithGroups
        {
            get
            {
                return unShareWithGroups;
            }
            set
            {
                if (value != unShareWithGroups)
                {
                    unShareWithGroups = value;
                    OnPropertyChanged("UnShareWithGroups");
                }
            }
        }

        public string ItemId
        {
            get
            {
                return itemId;
            }
            set
            {
                if (value != itemId)
                {
                    itemId = value;
                    OnPropertyChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// Clears both the cached answer and the pending flag, so the next call sends a new
        /// request. A lookup still in flight will still store its result when it completes.
        /// </summary>
        public void ResetItemExistsAndOwnedByCurrentUser()
        {
            existsAndOwnedByCurrentUser = null;
            this.isCheckingExistsAndOwnedByCurrentUser = false;
        }

        /// <summary>
        /// Returns the cached answer at once. The first call starts the lookup and returns false
        /// unless the reply has already been stored, then runs onComplete when the reply arrives,
        /// so callers should call again from onComplete. Only that first caller's onComplete is
        /// used, and it is called without a null check. Calls made while the lookup is pending
        /// return false and their callbacks are never run.
        /// </summary>
        public bool ItemExistsAndOwnedByCurrentUser(Action onComplete)
        {
            if (!existsAndOwnedByCurrentUser.HasValue)
            {
                if (!isCheckingExistsAndOwnedByCurrentUser)
                {
                    this.isCheckingExistsAndOwnedByCurrentUser = true;
                    Five20Environment.ArcGISOnline.Content.GetItem(
                        ItemId,
                        (s, e) =>
                        {
                            // An error, a missing item or a missing owner counts as not owned.
                            // Otherwise the owner must exactly equal the current user's Username,
                            // using case-sensitive string equality, and having no signed-in user
                            // also gives false.
                            if (e.Error == null && e.Item != null && e.Item.Owner != null)
                            {
                                this.existsAndOwnedByCurrentUser =
                                    Five20Environment.ArcGISOnline.User.Current != null &&
                                    e.Item.Owner == Five20Environment.ArcGISOnline.User.Current.Username;
                            }
                            else
                            {
                                this.existsAndOwnedByCurrentUser = false;
                            }

                            onComplete();
                        });
                }
            }

            return existsAndOwnedByCurrentUser == true;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
