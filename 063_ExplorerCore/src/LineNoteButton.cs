/*
 * Four toolbar buttons that act on the active map and the presentation. One starts polyline
 * tracking on the map display. When tracking completes, the line becomes a red note placed at the
 * top of the map, selected, and optionally opened for editing. Another sorts the direct children
 * of each selected folder inside one edit operation and then restores the selection. It disables
 * itself when a selected folder is tagged "Directions" or has fewer than two children. The others
 * show the slides dock view and clear the slide title.
 */
using System;
using System.Drawing;

using ESRI.ArcGIS.Desktop.Framework;

using ExplorerCore.Properties;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class LineNoteButton : Button
    {
        /// <summary>
        /// Callback handed to BeginTrackPolyline in OnClick. Only a Completed status builds a note;
        /// any other status does nothing.
        /// </summary>
        private void TrackPolyline(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {

                // The as cast gives null for non-polyline geometry, so PointCount throws and the
                // empty catch drops the note.
                var polyline = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Polyline;

                try
                {
                    // A track with a single point is discarded, so a note needs at least two
                    // points.
                    if (polyline.PointCount() > 1)
                    {

                        var note = new Note(Resources.Note, polyline,
                            ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Red);

                        // The note keeps the map view's viewpoint from the moment it was created.
                        note.Viewpoint = MapView.ActiveView.GetViewpoint();

                        // Index 0 places the new note first in the map's item list.
                        AppCore.Current.Map.ChildItems.Insert(0, note);

                        AppCore.Current.SelectItem(note, true);

                        if (E3Environment.EditPopupAfterAddingNote)
                        {
                            AppCore.PopupManager.Edit(note.Popup);
                        }
                    }
                }
                catch
                {
                    // ignore errors if anything does go wrong, we just wont
                    // add the note, no big deal.
                }
            }
        }

        protected override void OnClick()
        {
            base.OnClick();

            // The track is drawn in red at width 3, and TrackPolyline receives the result.
            MapView.ActiveView.MapDisplay.BeginTrackPolyline(TrackPolyline,
               Color.Red, 3);
        }
    }

    class SortButton : Button
    {
        /// <summary>
        /// Orders items as: folders, then other items by name, then basemaps last.
        /// </summary>
        class MapItemComparer : System.Collections.Generic.IComparer<MapItem>
        {
            public int Compare(MapItem item1, MapItem item2)
            {
                // basemaps always after the rest
                if (item1 is Basemap)
                    return 1;

                // item1 is tested first, so two basemaps return 1 whichever order they come in.
                if (item2 is Basemap)
                    return -1;

                // folders 'first'
                if ((item1 is Folder) && (!(item2 is Folder)))
                {
                    return -1;
                }

                if ((item2 is Folder) && (!(item1 is Folder)))
                {
                    return 1;
                }

                // otherwise sort by name
                int result = item1.Name.CompareTo(item2.Name);

                if (result != 0)
                {
                    return result;
                }

                // .net dosnt like comparisons that return the same
                // value both ways, so fake it (this can happen if
                // two items have the same name)
                if (item1.GetHashCode() >= item2.GetHashCode())
                    return 1;

                // A name tie is broken by hash code. For example, hashes 5 and 9 give -1 for (5,9)
                // and 1 for (9,5). Equal hashes give 1 both ways.
                return -1;
            }
        }

        public SortButton()
        {
            // The foreach casts every selected item to Folder. The selection handler instead skips
            // non-folders with as.
            foreach (Folder folder in AppCore.Current.SelectedItems)
            {
                if (folder.Tag != null && (string)folder.Tag == "Directions")
                {
                    base.Enabled = false;
                }

                if (folder.ChildItems.Count < 2)
                {
                    base.Enabled = false;
                }
            }

            AppCore.Current.MapItemSelectionChanged +=
                new EventHandler(Current_MapItemSelectionChanged);
        }

        private void Current_MapItemSelectionChanged(object sender, EventArgs e)
        {
            // The button is enabled first, then any unsuitable folder disables it. An empty
            // selection or one with no folders leaves it enabled.
            base.Enabled = true;

            SelectedItemsCollection s = AppCore.Current.SelectedItems;

            for (int i=0; i < s.Count; i++)
            {
                var folder = s[i] as Folder;

                if (folder != null)
                {
                    if (folder.Tag != null &&
                        (string)folder.Tag == "Directions")
                    {
                        base.Enabled = false;
                    }

                    if (folder.ChildItems.Count < 2)
                    {
                        base.Enabled = false;
                    }
                }
            }
        }

        protected override void OnClick()
        {
            var game = AppCore.Current;

            // The selection is copied before sorting clears and re-adds children, so it can be
            // reselected at the end.
            var itemsToKeepSelected = new System.Collections.Generic.List<MapItem>(
                                                         game.SelectedItems);

            // All folder sorts share one edit operation.
            using (game.StartEditOperation())
            {
                foreach (MapItem item in itemsToKeepSelected)
                {
                    var f = item as Folder;

                    if (f != null)
                    {
                        SortFolder(f);
                    }
                }
            }

            game.SelectedItems.Select(itemsToKeepSelected);
        }

        /// <summary>
        /// Children are copied out, cleared, sorted with MapItemComparer and re-added. Nested
        /// folders keep their own order.
        /// </summary>
        private void SortFolder(Folder folder)
        {
            // put our map items in a list
            var itemsToSort = new System.Collections.Generic.List<MapItem>();

            foreach (MapItem item in folder.ChildItems)
            {
                itemsToSort.Add(item);
            }

            // now clear the childitems, and put back in sorted order
            folder.ChildItems.Clear();

            itemsToSort.Sort(new MapItemComparer());

            foreach (MapItem item in itemsToSort)
            {
                folder.ChildItems.Add(item);
            }
        }
    }

    class SlidesWindowButton : Button
    {
        protected override void OnClick()
        {
            // Looks up the dock view by its id, then shows and activates it.
            var view = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_SlidesDockView");
            view.Visible = true;
            view.Activate(true);
        }
    }

    class RemoveSlideTitleButton : Button
    {
        protected override void OnClick()
        {
            var presentation = AppCore.Current.PresentationManager;
        
            presentation.SlideTitle.Text = "";
            // Listeners are told after the text is emptied. OnUpdate then disables this button
            // because the title is empty.
            presentation.RaiseTitleChanged(this);
        }

        protected override void OnUpdate()
        {
            var presentation = AppCore.Current.PresentationManager;

            base.Enabled = !string.IsNullOrEmpty(presentation.SlideTitle.Text);
        }
    }
}
