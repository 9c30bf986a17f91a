/*
 * Tracks the popup windows open for map items and identify results in one shared list, matching a
 * window either by its Popup object or by a map item plus object ID. Each Activate overload looks
 * for an existing PopupForm in the list, creates and appends one if nothing matches, and shows it
 * over the application window. The overloads without a pinned flag first close every unpinned
 * form, so only pinned forms survive a switch. Every removal path takes the form out of the list
 * before closing it. Refresh rebuilds a popup by hiding and then re-activating it.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows;


namespace ExplorerCore
{
    internal class PopupManager: IPopupManager
    {
        #region Static Members
        /// <summary>
        /// True when GetPopup finds a popup for the item, so a Note only counts when its UsePopup
        /// flag is set.
        /// </summary>
        internal static bool HasPopupContent(MapItem mapItem)
        {
            return GetPopup(mapItem) != null;
        }
        #endregion

        #region Overloaded Constructors
        public PopupManager()
        {
        }
        #endregion

        #region Members
        /// <summary>
        /// Forms are appended in creation order, and ActiveMapItem depends on that order because it
        /// returns the earliest form that has a map item.
        /// </summary>
        internal List<PopupForm> Popups
        {
            get { return _popups; }
        }

        private List<PopupForm> _popups = new List<PopupForm>();

        #endregion

        #region Internal Static Methods
        /// <summary>
        /// A Note contributes its Popup only when UsePopup is set; otherwise the View and KmlNode
        /// checks run, and the result is null when none of them match.
        /// </summary>
        internal static Popup GetPopup(MapItem mapItem)
        {
            Popup returnValue = null;
            Note note = mapItem as Note;
            if (note != null && note.UsePopup)
            {
                returnValue = ((Note)mapItem).Popup;
            }
            else if (mapItem is View)
            {
                returnValue = ((View)mapItem).Popup;
            }
            else if (mapItem is KmlNode)
            {
                returnValue = ((KmlNode)mapItem).Popup;
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// Unlike GetPopup, this ignores UsePopup for notes. Activate(Popup) throws
        /// ArgumentNullException if the chosen Popup is null, and items of any other type are
        /// silently ignored.
        /// </summary>
        internal void Activate(MapItem item)
        {
            Note note = item as Note;
            KmlNode node = item as KmlNode;
            View view = item as View;
            if (note != null)
            {
                this.Activate(note.Popup);
            }
            else if (node != null)
            {
                this.Activate(node.Popup);
            }
            else if (view != null)
            {
                this.Activate(view.Popup);
            }
        }

        /// <summary>
        /// Unpinned forms are closed and removed before the lookup, so Find can only return a
        /// pinned form here; an unpinned popup for the same object is rebuilt as a new PopupForm.
        /// </summary>
        internal void Activate(IdentifyItem identifyItem)
        {
            if (identifyItem == null)
            {
                throw new ArgumentNullException();
            }

            // hide all unpinned popups
            HidePopups(false);

            // see if a popup is already displayed for this object
            PopupForm popup = this.Find(identifyItem);
            if (popup == null)
            {
                // create a new popup
                popup = new PopupForm(identifyItem);
                _popups.Add(popup);
            }

            // show the popup form if it is not already visible
            if (!popup.Visible)
            {
                popup.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            }

            // select the map item if it is not null
            if(popup.IdentifyItem.MapItem != null)
                AppCore.Current.SelectItem(popup.IdentifyItem.MapItem, false);
        }

        /// <summary>
        /// Unlike the single-argument overload, this leaves the other popups open, applies the
        /// pinned flag to the form, and does not change the map selection.
        /// </summary>
        internal void Activate(IdentifyItem identifyItem, bool pinned)
        {
            if (identifyItem == null)
            {
                throw new ArgumentNullException();
            }

            // see if a popup is already displayed for this object
            PopupForm popup = this.Find(identifyItem);
            if (popup == null)
            {
                // create a new popup
                popup = new PopupForm(identifyItem);
                _popups.Add(popup);
            }

            // set the state of pinned property
            if (popup.Pinned != pinned)
            {
                popup.Pinned = pinned;
            }

            // show the popup form if it is not already visible
            if (!popup.Visible)
            {
                popup.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            }
            
        }

        /// <summary>
        /// The form is removed from the list before Close, so later lookups no longer see it.
        /// </summary>
        internal void Hide(IdentifyItem identifyItem)
        {
            PopupForm popup = Find(identifyItem);
            if (popup != null)
            {
                _popups.Remove(popup);
                popup.Close();
            }
        }

        /// <summary>
        /// Returns the map item of the earliest-added form that has one, or null when the list is
        /// empty or no form has a map item.
        /// </summary>
        internal MapItem ActiveMapItem
        {
            get
            {
                foreach (PopupForm popupForm in _popups)
                {
                    if (popupForm.MapItem != null)
                        return popupForm.MapItem;
                }
                return null;
            }
        }

        /// <summary>
        /// Any form before the one ActiveMapItem stopped at has a null map item, so this loop
        /// returns that same form.
        /// </summary>
        internal PopupForm ActivePopupForm
        {
            get
            {
                MapItem mapItem = this.ActiveMapItem;
                if (mapItem == null)
                {
                    return null;
                }

                foreach (PopupForm popupForm in _popups)
                {
                    if (popupForm.MapItem == mapItem)
                    {
                        return popupForm;
                    }
                }

                return null;
            }
        }

        #region Internal Methods
        /// <summary>
        /// Activate(popup) also hides unpinned popups, so the explicit call here is repeated;
        /// EditMode is set only after the form exists and has been shown.
        /// </summary>
        internal void Edit(Popup popup)
        {
            // hide the currently active popups
            this.HidePopups(false);

            // activate the popup
            this.Activate(popup);

            // get the PopupForm and set it in edit mode
            PopupForm popupForm = this.Find(popup);
            if (popupForm != null)
            {
                popupForm.EditMode = true;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Compares Popup objects with ==, so each Popup maps to at most the first matching form in
        /// the list.
        /// </summary>
        private PopupForm Find(Popup popup)
        {
            foreach (PopupForm popupForm in this.Popups)
            {
                if (popupForm.Popup == popup)
                {
                    
                        return popupForm;
                }
            }
            return null;
        }

        /// <summary>
        /// A match needs both the same map item and the same ObjectID; forms created from a Popup
        /// have no IdentifyItem and are skipped.
        /// </summary>
        private PopupForm Find(IdentifyItem identifyItem)
        {
            foreach (PopupForm popupForm in this.Popups)
            {
                if (popupForm.IdentifyItem != null &&
                    popupForm.IdentifyItem.MapItem == identifyItem.MapItem &&
                    popupForm.IdentifyItem.ObjectID == identifyItem.ObjectID)
                {
                    return popupForm;
                }
            }
            return null;
        }
        #endregion

        #region IPopupManager


        /// <summary>
        /// The loop breaks right after Remove because continuing to enumerate a List that has
        /// changed throws InvalidOperationException; as a result, only the first matching form is
        /// closed.
        /// </summary>
        public void RemoveIdentifyPopup(MapItem item, int objectID)
        {
            foreach (PopupForm popupForm in this.Popups)
            {
                if (popupForm.IdentifyItem != null)
                {
                    if (popupForm.IdentifyItem.MapItem == item && popupForm.IdentifyItem.ObjectID == objectID)
                    {
                        _popups.Remove(popupForm);
                        popupForm.Close();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the IdentifyItem overload, except that the popup's Owner, when present,
        /// becomes the selected map item.
        /// </summary>
        public void Activate(Popup popup)
        {
            if (popup == null)
            {
                throw new ArgumentNullException();
            }

            // hide all unpinned popups
            HidePopups(false);

            // see if a popup is already displayed for this object
            PopupForm popupForm = this.Find(popup);
            if (popupForm == null)
            {
                // create a new popup
                popupForm = new PopupForm(popup);
                _popups.Add(popupForm);
            }

            // show the popup form if it is not already visible
            if (!popupForm.Visible)
            {
                popupForm.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            }

            // select the map item if it is not null
            if (popup.Owner != null)
            {
                AppCore.Current.SelectItem(popup.Owner, false);
            }

        }

        /// <summary>
        /// Leaves other popups open and does not select the owner; it only ensures a form exists,
        /// sets its Pinned flag and shows it.
        /// </summary>
        public void Activate(Popup popup, bool pinned)
        {
            if (popup == null)
            {
                throw new ArgumentNullException();
            }

            // see if a popup is already displayed for this object
            PopupForm popupForm = this.Find(popup);
            if (popupForm == null)
            {
                // create a new popup
                popupForm = new PopupForm(popup);
                _popups.Add(popupForm);
            }

            // set the state of pinned property
            if (popupForm.Pinned != pinned)
            {
                popupForm.Pinned = pinned;
            }

            // show the popup form if it is not already visible
            if (!popupForm.Visible)
            {
                popupForm.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            }
        }

        public void Hide(Popup popup)
        {
            PopupForm popupForm = this.Find(popup);
            if (popupForm != null)
            {
                _popups.Remove(popupForm);
                popupForm.Close();
            }
        }

        /// <summary>
        /// With includePinned, every form is closed and the list is cleared once, after the loop.
        /// Otherwise the unpinned forms are first collected into a separate list, because removing
        /// them from _popups while enumerating it would throw.
        /// </summary>
        public void HidePopups(bool includePinned)
        {
            if (includePinned)
            {
                foreach (PopupForm popupForm in _popups)
                {
                    popupForm.Close();
                }
                _popups.Clear();
            }
            else
            {
                List<PopupForm> popupFormsToDelete = new List<PopupForm>();
                // collect the unpinned popups
                foreach (PopupForm popupForm in _popups)
                {
                    if (!popupForm.Pinned)
                    {
                        popupFormsToDelete.Add(popupForm);
                    }
                }

                // close the unpinned popups and remove them from the list
                foreach (PopupForm popupForm in popupFormsToDelete)
                {
                    _popups.Remove(popupForm);
                    popupForm.Close();
                }
            }
        }

        /// <summary>
        /// Visible here means the popup has a tracked form in the list, not the form's own Visible
        /// property.
        /// </summary>
        public bool GetIsVisible(Popup popup)
        {
            if (this.Find(popup) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skipped while the form's SuspendRefresh is true. Hide followed by Activate creates a new
        /// PopupForm, closes the other unpinned popups, and re-selects the owner. The old form's
        /// Pinned setting is not copied to the new form.
        /// </summary>
        public void Refresh(Popup popup)
        {
             PopupForm popupForm = this.Find(popup);
             if (popupForm != null)
             {
                 if (true != popupForm.SuspendRefresh)
                 {
                     this.Hide(popup);
                     this.Activate(popup);
                 }
             }
        }

        /// <summary>
        /// Forwards the change to every tracked form, pinned or not.
        /// </summary>
        public void ExaggerationChanged()
        {
            // tell each popup that the exaggeration has changed and should be
            // updated
            foreach (PopupForm popupForm in _popups)
            {
                popupForm.ExaggerationChanged();
            }
        }

        #endregion

    }
}
