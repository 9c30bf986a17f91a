/*
 * Defines three toolbar buttons that act on the current application map: one starts a new map, one
 * opens the popup of the first selected item, and one adds a red stickpin note at a point the user
 * picks on the active map display. The popup button sets its enabled state from the first selected
 * item on each update. The note button passes TrackPoint to the display as a callback, and all of
 * its work happens when tracking completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using View = ESRI.ArcGISExplorer.Mapping.View;
using Geometry = ESRI.ArcGISExplorer.Geometry.Geometry;

namespace ExplorerCore
{
    #region Edit New Command

    /// <summary>
    /// Implementation of the Edit New Button.
    /// </summary>
    internal class NewButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Derived class implements command Action
        /// </summary>
        protected override void OnClick()
        {
            AppCore.Current.CreateNewMap();
        }
    }

    #endregion Edit New Command

    #region Show Popup

    /// <summary>
    /// Implementation of the show popup button.
    /// </summary>
    internal class ShowPopupButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Derived class implements command Action
        /// </summary>
        protected override void OnClick()
        {
            AppCore.PopupManager.Activate(AppCore.Current.SelectedItems.GetFirst());
        }

        protected override void OnUpdate()
        {
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();

            bool enable = false;
            // A Note enables the button only when its UsePopup flag is set, while a View or
            // KmlNode always does; any other item, or null, falls through and leaves it disabled.
            if (mapItem is Note)
            {
                Note note = mapItem as Note;
                enable = note.UsePopup;
            }
            else if (mapItem is View || mapItem is KmlNode)
            {
                enable = true;
            }
            Enabled = enable;
        }
    }

    #endregion Show Popup

    #region Pushpin Command

    /// <summary>
    /// Implementation of the Pushpin Button.
    /// </summary>
    internal class PointNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Derived class implements command Action
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();
            // Returns right away, and the note is built later in TrackPoint once the user finishes
            // picking a point.
            MapView.ActiveView.MapDisplay.BeginTrackPoint(TrackPoint, DisplayEffect.Fade);
        }

        private void TrackPoint(TrackingInfo trackingInfo)
        {
            // Any status other than Completed is ignored, so no note is added.
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                Geometry geometry = trackingInfo.Geometry;
                Note note = new Note(ExplorerCore.Properties.Resources.Note, geometry, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Stickpin.Red);
                // Stores the active view's current viewpoint with the note at the moment the point
                // is picked.
                note.Viewpoint = MapView.ActiveView.GetViewpoint();
                Map map = AppCore.Current.Map;
                // Index 0 places the new note first among the map's child items.
                map.ChildItems.Insert(0, note);
                AppCore.Current.SelectItem(note, true);

                // The popup editor opens only after the note is already in the map and selected.
                if (E3Environment.EditPopupAfterAddingNote)
                {
                    AppCore.PopupManager.Edit(note.Popup);
                }
            }
        }
    }

    #endregion Pushpin Command
}
