/*
 * Moves or copies the first selected note, text note or text image overlay by letting the user
 * drag it on the map display. OnClick stores the item, its original geometry, anchor point and
 * symbol in instance fields, highlights it and starts tracking. The display then calls
 * TrackGeometry, which on completion either moves the item in place or, for any edit function
 * other than Move, adds a clone at the new spot. TrackDone clears that shared state, so one helper
 * handles one tracked item at a time. Stored viewpoints are shifted by the same offset, and a
 * moved note whose popup names an existing JPEG file also has that image's geotag rewritten.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGIS.Desktop.Framework;
using System.Drawing;
using System.Threading;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ExplorerCore
{
    internal class EditHelper
    {
        #region Private members

        /// <summary>
        /// Set once at construction; TrackGeometry treats EditFunction.Move as a move in place and
        /// every other value as a copy.
        /// </summary>
        EditFunction _editFunction;
        /// <summary>
        /// The item being tracked. TrackGeometry checks note, then text note, then overlay to pick
        /// its branch, and does nothing once all three are null.
        /// </summary>
        Note _selectedNote;
        TextNote _selectedTextNote;
        ImageOverlay _selectedTextImageOverlay;
        /// <summary>
        /// Geometry before the drag. DoMoveTracking always starts from it, so Ctrl-repeated copies
        /// each begin at the original position, and its center is the origin for viewpoint offsets.
        /// </summary>
        Geometry _oldGeometry;
        Point _anchorPoint;
        /// <summary>
        /// Non-null only while a 3D polygon wears the highlight fill; it must be put back on the
        /// item or its clone.
        /// </summary>
        Symbol _oldSymbol;
        /// <summary>
        /// Created on first need and kept across sessions; TrackDone does not clear it.
        /// </summary>
        Symbol _polyHighlightSymbol;

        /// <summary>
        /// Ends a session by dropping all per-session state, which also makes later Completed or
        /// Cancelled callbacks no-ops.
        /// </summary>
        private void TrackDone()
        {
            _selectedNote = null;
            _selectedTextNote = null;
            _selectedTextImageOverlay = null;
            _oldGeometry = null;
            _anchorPoint = null;
            _oldSymbol = null;
        }
        #endregion Private members

        #region Constructors

        internal EditHelper(EditFunction editFunction)
        {
            _editFunction = editFunction;
        }
        #endregion Constructors

        #region Public methods

        internal void OnClick()
        {
            // A non-null note means an earlier drag is still active; it is cancelled before its
            // fields are overwritten.
            if (null != _selectedNote)
            {
                MapView.ActiveView.MapDisplay.CancelTracking();
            }
            _selectedNote = AppCore.Current.SelectedItems.GetFirst() as Note;
            // Only when the first selected item is not a Note are text notes and then image
            // overlays tried, each starting its own tracking path.
            if (null == _selectedNote)
            {
                _selectedTextNote = AppCore.Current.SelectedItems.GetFirst() as TextNote;
                if (null != _selectedTextNote)
                {
                    MoveTextNote();
                    return;
                }
                _selectedTextImageOverlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
                if (null != _selectedTextImageOverlay)
                {
                    MoveTextImageOverlay();
                    return;
                }
            }

            _oldGeometry = _selectedNote.Graphic.Geometry;
            
            // Determine the most appropriate 'anchor point' to use as the pivot point for tracking.
            // If the context menu was invoked from the map then the point on which the right click
            // occurred should be used as the anchor point. This is the point that the feature will
            // be 'joined' to when the user moves the feature.

            Point anchorPoint = null;
            // The flag is cleared once used, so a later command not started from the map does not
            // pick up a stale right-click point.
            if (AppCore.Current.ContextMenuFromMap)
            {
                anchorPoint = AppCore.Current.MenuPoint;
                AppCore.Current.ContextMenuFromMap = false;
            }

            // Get the anchor point based on the feature geometry and the contextMenuPoint
            _anchorPoint = MapView.ActiveView.MapDisplay.GetTrackAnchorPoint(_oldGeometry, anchorPoint);

            // A polygon in 3D is marked by swapping its symbol for a transparent fill with a cyan
            // outline; anything else uses the Highlight flag. ResetSelectedSymbol undoes either
            // one.
            if (_oldGeometry.GeometryType == GeometryType.Polygon && MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                // If we need to change the symbol, remember the old one.
                _oldSymbol = _selectedNote.Graphic.Symbol;
                if (null == _polyHighlightSymbol)
                {
                    _polyHighlightSymbol = Symbol.CreateFill(Color.Transparent, Color.Cyan);                    
                }
                // Change the symbol
                _selectedNote.Graphic.Symbol = _polyHighlightSymbol;
            }
            else
            {
                // Highlight the selected note
                _selectedNote.Graphic.Highlight = true;
            }

            DoMoveTracking();
        }

        /// <summary>
        /// Same preparation as OnClick but for a text note. A text note without a graphic has
        /// nothing to drag, so state is cleared and no tracking starts.
        /// </summary>
        private void MoveTextNote()
        {
            if (null == _selectedTextNote.Graphic)
            {
                TrackDone();
                return;
            }
            _oldGeometry = _selectedTextNote.Graphic.Geometry;

            // Determine the most appropriate 'anchor point' to use as the pivot point for tracking.
            // If the context menu was invoked from the map then the point on which the right click
            // occurred should be used as the anchor point. This is the point that the feature will
            // be 'joined' to when the user moves the feature.

            Point anchorPoint = null;
            if (AppCore.Current.ContextMenuFromMap)
            {
                anchorPoint = AppCore.Current.MenuPoint;
                AppCore.Current.ContextMenuFromMap = false;
            }

            // Get the anchor point based on the feature geometry and the contextMenuPoint
            _anchorPoint = MapView.ActiveView.MapDisplay.GetTrackAnchorPoint(_oldGeometry, anchorPoint);

            if (_oldGeometry.GeometryType == GeometryType.Polygon && MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                // If we need to change the symbol, remember the old one.
                _oldSymbol = _selectedTextNote.Graphic.Symbol;
                if (null == _polyHighlightSymbol)
                {
                    _polyHighlightSymbol = Symbol.CreateFill(Color.Transparent, Color.Cyan);
                }
                // Change the symbol
                _selectedTextNote.Graphic.Symbol = _polyHighlightSymbol;
            }
            else
            {
                // Highlight the selected note
                _selectedTextNote.Graphic.Highlight = true;
            }

            DoMoveTracking();
        }

        /// <summary>
        /// An overlay is placed by clicking one point instead of dragging geometry; the point is
        /// handled by DoMoveTextOverlay. This still consumes the context-menu flag.
        /// </summary>
        private void MoveTextImageOverlay()
        {
            Point anchorPoint = null;
            if (AppCore.Current.ContextMenuFromMap)
            {
                anchorPoint = AppCore.Current.MenuPoint;
                AppCore.Current.ContextMenuFromMap = false;
            }
            MapView.ActiveView.MapDisplay.BeginTrackPoint(new TrackDelegate(TrackGeometry), DisplayEffect.None);
        }

        #endregion Public methods

        /// <summary>
        /// Draws the dragged copy of the original geometry in red around the anchor point;
        /// completion or cancellation comes back through TrackGeometry.
        /// </summary>
        private void DoMoveTracking()
        {
            MapView.ActiveView.MapDisplay.BeginTrackMoveGeometry(new TrackDelegate(TrackGeometry), _oldGeometry, Color.Red, 2, _anchorPoint);
        }

        #region TrackingDelegate

        private void TrackGeometry(TrackingInfo trackingInfo)
        {
            // Statuses other than Completed and Cancelled are ignored, so nothing changes while
            // the drag is in progress.
            if (trackingInfo.Status == TrackStatus.Completed || trackingInfo.Status == TrackStatus.Cancelled)
            {
                if (null != _selectedNote || null != _selectedTextNote || null != _selectedTextImageOverlay)
                {
                    // Ctrl is read at completion; in the copy branch it decides whether another
                    // drag starts at once.
                    bool ctrlPressed = new Microsoft.VisualBasic.Devices.Keyboard().CtrlKeyDown;
                    if (trackingInfo.Status == TrackStatus.Cancelled)
                    {
                        // A cancelled drag only restores the symbol or highlight; the item keeps
                        // its old geometry.
                        ResetSelectedSymbol();
                        TrackDone();
                        return;
                    }
                    // Move: restore the look, shift any viewpoint by the drag offset, then write
                    // the new geometry onto the item itself.
                    if (_editFunction == EditFunction.Move)
                    {
                        ResetSelectedSymbol();
                        if (null != _selectedNote)
                        {
                            SetView(_selectedNote, trackingInfo);
                        }
                        else if (null != _selectedTextNote)
                        {
                            SetView(_selectedTextNote, trackingInfo);
                        }
                        UpdateLocation(trackingInfo);
                        // Check if Note is geotagged image by reading popup text
                        string path = "";
                        if (null != _selectedNote)
                        {
                            // The text before the first brace in the format resource is its fixed
                            // prefix. If the popup starts with it (ignoring case) and mentions
                            // .jpg or .jpeg, the path is the text after the prefix up to the next
                            // double quote. With a 10-character prefix, characters from index 10
                            // to that quote become the path.
                            string pop = _selectedNote.Popup.Content.Trim();
                            string popFormat = Properties.Resources.GeotaggedImagePopupFormat.ToLower();
                            int braceTest = popFormat.IndexOf("{");
                            if (braceTest > -1)
                            {
                                string findIt = popFormat.Substring(0, braceTest);
                                if (pop.ToLower().StartsWith(findIt))
                                {
                                    if (pop.ToLower().Contains(".jpg") || pop.ToLower().Contains(".jpeg"))
                                    {
                                        // The cut is made on the original-case text, so the path
                                        // keeps its case even though the tests were lowercase.
                                        pop = pop.Remove(0, braceTest);
                                        int lineEnd = pop.IndexOf("\"");
                                        if (lineEnd > -1)
                                        {
                                            pop = pop.Substring(0, lineEnd);
                                            path = pop;
                                        }
                                    }
                                }
                            }
                        }
                        // An overlay needs only its screen position set; the note cleanup below
                        // does not apply to it.
                        if (null != _selectedTextImageOverlay)
                        {
                            DoMoveTextOverlay(trackingInfo, ctrlPressed);
                            TrackDone();
                            return;
                        }
                        else if (System.IO.File.Exists(path))
                        {
                            // Image Geotagger "move Geotag" - Need to move image
                            ImageGeotaggingDockView imageGeotaggingDockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_ImageGeotaggingDockView") as ImageGeotaggingDockView;
                            imageGeotaggingDockView.Visible = false;
                            // The panel's own template image: its property items are what the new
                            // tags are made from, and the panel keeps owning and showing it.
                            Image templateImage = imageGeotaggingDockView.GeotaggingControl.templateImage.Image;
                            // The image is rewritten only when an existing geotag reads back as a
                            // point; it is then retagged with the drop point's X and Y.
                            GeotagHelper readPointHelper = new GeotagHelper(templateImage);
                            Image currImg = Util.ReadImageIntoMemory(path);
                            Point readPoint = readPointHelper.ReadTag(currImg, path);
                            if (null != readPoint)
                            {
                                // write over old tag to new one based on point
                                Point newPoint = trackingInfo.Geometry as Point;
                                string newPath = readPointHelper.GeoTagImage(currImg, path, newPoint.X, newPoint.Y);
                                readPointHelper = null;
                                imageGeotaggingDockView = null;
                                // An empty result from GeoTagImage skips the file swap, popup and
                                // symbol update; the note still moves.
                                if (!string.IsNullOrEmpty(newPath))
                                {
                                    // copy tagged file to original file
                                    // delete tagged file
                                    try
                                    {
                                        // The tagged image is saved at newPath, reloaded and saved
                                        // over the original path, then the original is reloaded
                                        // and the temporary file deleted. If any step throws, the
                                        // popup points at newPath instead.
                                        currImg.Save(newPath);
                                        currImg.Dispose();
                                        currImg = null;
                                        currImg = Util.ReadImageIntoMemory(newPath);
                                        currImg.Save(path);
                                        currImg.Dispose();
                                        // then reset the current img to the new one
                                        currImg = Util.ReadImageIntoMemory(path);
                                        System.IO.File.Delete(newPath);
                                    }
                                    catch (Exception)
                                    {
                                        path = newPath;
                                    }
                                    // Popup width is capped: a 1024-pixel-wide image gives 600, a
                                    // 400-pixel one keeps 400.
                                    int newTargetWidth = currImg.Width;
                                    if (newTargetWidth > 600)
                                    {
                                        newTargetWidth = 600;
                                    }
                                    _selectedNote.Popup.Content = string.Format(Properties.Resources.GeotaggedImagePopupFormat, path, newTargetWidth);
                                    // Change the marker symbol
                                    Symbol newSymbol = Symbol.CreateMarker(currImg as Bitmap);
                                    _selectedNote.Graphic.Symbol = newSymbol;
                                }
                            }
                        }
                        // Both note kinds are made visible again after a completed move.
                        if (null != _selectedNote)
                        {
                            _selectedNote.Visible = true;
                        }
                        if (null != _selectedTextNote)
                        {
                            _selectedTextNote.Visible = true;
                        }
                        TrackDone();
                    }
                    else
                    {
                        // Copy: the original stays put and a clone is added at the drop position.
                        Note newNote = null;
                        if (null != _selectedNote)
                        {
                            newNote = _selectedNote.Clone() as Note;
                            // The clone gets the saved symbol because the original may still wear
                            // the highlight fill.
                            if (null != _oldSymbol)
                            {
                                newNote.Graphic.Symbol = _oldSymbol;
                            }
                            // A point at absolute elevation keeps its Z: dropping at (5, 7, 0)
                            // onto a note at Z 120 gives (5, 7, 120).
                            if (newNote.Graphic.Geometry.GeometryType == GeometryType.Point &&
                                newNote.Graphic.Placement3D == Placement3D.AbsoluteElevation)
                            {
                                Point point = trackingInfo.Geometry as Point;
                                point.Z = ((Point)newNote.Graphic.Geometry).Z;
                                newNote.Graphic.Geometry = point;
                            }
                            else
                            {
                                newNote.Graphic.Geometry = trackingInfo.Geometry;
                            }
                            newNote.Graphic.Visible = true;
                            if (null != newNote.Viewpoint)
                            {
                                Viewpoint newViewpoint = MoveViewpoint(_selectedNote, _oldGeometry.GetCenter(), trackingInfo.Geometry.GetCenter());
                                if (null != newViewpoint)
                                {
                                    newNote.Viewpoint = newViewpoint;
                                }
                            }
                            // AddFirst puts the clone at the front of the map's child items.
                            AppCore.Current.Map.ChildItems.AddFirst(newNote);
                            if (ctrlPressed)  // If Ctrl key is pressed, repat track function.
                            {
                                // Posting defers the next drag until this callback returns. State
                                // is not cleared, so each later completion clones again from the
                                // same original.
                                SynchronizationContext sc = SynchronizationContext.Current;
                                sc.Post((state) => { DoMoveTracking(); }, null);
                            }
                            else
                            {
                                ResetSelectedSymbol();
                                AppCore.Current.SelectedItems.Select(newNote);
                                TrackDone();
                            }
                        }
                    // Text notes are copied here, after the Note branch.
                    if (null != _selectedTextNote) 
                    {
                        DoMoveTextNote(trackingInfo, ctrlPressed);
                    }
                    }
                }
            }
        }

        #endregion TrackingDelegate

        /// <summary>
        /// Builds a copy of the tracked text note at the drop location, with viewpoint, geometry
        /// and symbol handled like note copies.
        /// </summary>
        private void DoMoveTextNote(TrackingInfo trackingInfo, bool controlPressed)
        {
            TextNote newTextNote;
            newTextNote = _selectedTextNote.Clone() as TextNote;
            // A clone that is not a TextNote is dropped and state is left untouched.
            if (null == newTextNote)
                return;
            if (null != newTextNote.Viewpoint)
            {
                Viewpoint newViewpoint = MoveViewpoint(newTextNote, _oldGeometry.GetCenter(), trackingInfo.Geometry.GetCenter());
                if (null != newViewpoint)
                {
                    newTextNote.Viewpoint = newViewpoint;
                }
            }
            // A text note without a graphic gets a new one from the tracked geometry, plus an icon
            // and Util.TextNoteHelper setup, before it is added.
            if (null == newTextNote.Graphic)
            {
                newTextNote.Graphic = new Graphic(trackingInfo.Geometry);
                newTextNote.Icon = Properties.Resources.EditingAnnotation16;
                Util.TextNoteHelper(newTextNote);
                AppCore.Current.Map.ChildItems.AddFirst(newTextNote);
            }
            else
            {
                if (newTextNote.Graphic.Geometry.GeometryType == GeometryType.Point &&
                    newTextNote.Graphic.Placement3D == Placement3D.AbsoluteElevation)
                {
                    Point point = trackingInfo.Geometry as Point;
                    point.Z = ((Point)newTextNote.Graphic.Geometry).Z;
                    newTextNote.Graphic.Geometry = point;
                }
                else
                {
                    newTextNote.Graphic.Geometry = trackingInfo.Geometry;
                }
                AppCore.Current.Map.ChildItems.AddFirst(newTextNote);
            }
            // Applied after the graphic exists, so it also covers a newly created graphic.
            if (null != _oldSymbol)
            {
                newTextNote.Graphic.Symbol = _oldSymbol;
            }
            newTextNote.Graphic.Visible = true;
            if (controlPressed)  // If Ctrl key is pressed, repat track function.
            {
                SynchronizationContext sc = SynchronizationContext.Current;
                sc.Post((state) => { DoMoveTracking(); }, null);
            }
            else
            {
                ResetSelectedSymbol();
                AppCore.Current.SelectedItems.Select(newTextNote);
                TrackDone();
            }
        }

        /// <summary>
        /// Converts the center of the tracked geometry to a screen point and centers the overlay on
        /// it.
        /// </summary>
        private void DoMoveTextOverlay(TrackingInfo trackingInfo, bool controlPressed)
        {
            System.Drawing.Point p = MapView.ActiveView.MapDisplay.ConvertToScreenPoint(trackingInfo.Geometry.GetCenter());
            _selectedTextImageOverlay.ScreenPoint = p;
            _selectedTextImageOverlay.DisplayPosition = DisplayPosition.MiddleCenter;
        }

        #region Utility

        /// <summary>
        /// Shifts the item's own viewpoint by the drag offset; an item without one, or one
        /// MoveViewpoint cannot shift, keeps it.
        /// </summary>
        private void SetView(MapItem item, TrackingInfo trackingInfo)
        {
            if (null != item.Viewpoint)
            {
                Viewpoint viewpoint = MoveViewpoint(item, _oldGeometry.GetCenter(), trackingInfo.Geometry.GetCenter());
                if (null != viewpoint)
                {
                    item.Viewpoint = viewpoint;
                }
            }
        }

        /// <summary>
        /// Writes the drop geometry onto the tracked item; an absolute-elevation point keeps its
        /// old Z and takes only the new X and Y.
        /// </summary>
        private void UpdateLocation(TrackingInfo trackingInfo)
        {
            if (null != _selectedNote)
            {
                if (_selectedNote.Graphic.Geometry.GeometryType == GeometryType.Point &&
                    _selectedNote.Graphic.Placement3D == Placement3D.AbsoluteElevation)
                {
                    // only change the x, y, don't change the z.
                    Point point = trackingInfo.Geometry as Point;
                    point.Z = ((Point)_selectedNote.Graphic.Geometry).Z;
                    _selectedNote.Graphic.Geometry = point;
                }
                else
                {
                    _selectedNote.Graphic.Geometry = trackingInfo.Geometry;
                }
            }
            else if (null != _selectedTextNote)
            {
                if (_selectedTextNote.Graphic.Geometry.GeometryType == GeometryType.Point &&
                    _selectedTextNote.Graphic.Placement3D == Placement3D.AbsoluteElevation)
                {
                    // only change the x, y, don't change the z.
                    Point point = trackingInfo.Geometry as Point;
                    point.Z = ((Point)_selectedTextNote.Graphic.Geometry).Z;
                    _selectedTextNote.Graphic.Geometry = point;
                    // The TextNote's Point is set too so it matches its graphic's geometry.
                    _selectedTextNote.Point = point;
                }
                else
                {
                    _selectedTextNote.Graphic.Geometry = trackingInfo.Geometry;
                    _selectedTextNote.Point = trackingInfo.Geometry as Point;
                }                
            }
        }

        /// <summary>
        /// Restores a swapped symbol first and clears it so it is applied only once, then turns off
        /// Highlight, which is set in the other case.
        /// </summary>
        private void ResetSelectedSymbol()
        {
            if (null != _oldSymbol)
            {
                if (null != _selectedNote)
                {
                    _selectedNote.Graphic.Symbol = _oldSymbol;
                }
                if (null != _selectedTextNote)
                {
                    _selectedTextNote.Graphic.Symbol = _oldSymbol;
                }
                _oldSymbol = null;
            }
            if (null != _selectedNote)
            {
                _selectedNote.Graphic.Highlight = false;
            }
            if (null != _selectedTextNote)
            {
                _selectedTextNote.Graphic.Highlight = false;
            }
        }

        /// <summary>
        /// True for a text image overlay, a text note, or a Note whose graphic has geometry; false
        /// for anything else or an empty selection.
        /// </summary>
        public static bool EnableButton()
        {
            MapItem item = AppCore.Current.SelectedItems.GetFirst();
            Note note = item as Note;
            TextNote textNote = item as TextNote;
            ImageOverlay imageOverlay = item as ImageOverlay;
            if (null != imageOverlay)
            {
                if (imageOverlay.IsTextOverlay)
                    return true;
                else
                    return false;
            }
            if (null == note)
            {
                if (null != textNote)
                {
                    return true;
                }
                else
                    return false;
            }
            if (null == note.Graphic)
                return false;
            if (null != note.Graphic.Geometry)
                return true;
            return false;
        }

        /// <summary>
        /// Callers check for a non-null Viewpoint first. Returns null when the viewpoint has
        /// neither an envelope nor both observer and target.
        /// </summary>
        public static Viewpoint MoveViewpoint(MapItem note, Point oldPoint, Point newPoint)
        {
            Viewpoint newViewpoint = null;
            if (null != note.Viewpoint.Envelope)
            {
                // Both points are projected into the envelope's coordinate system so the offset
                // uses its units. From (10, 20) to (13, 18) the offset is (3, -2), shifting the
                // envelope 3 right and 2 down.
                Point oldProject = GeometryOperations.Project(oldPoint, note.Viewpoint.Envelope.CoordinateSystem) as Point;
                Point newProject = GeometryOperations.Project(newPoint, note.Viewpoint.Envelope.CoordinateSystem) as Point;
                double diffX = newProject.X - oldProject.X;
                double diffY = newProject.Y - oldProject.Y;
                newViewpoint = new Viewpoint(GeometryOperations.Move(note.Viewpoint.Envelope, diffX, diffY) as Envelope);
            }
            else
            {
                if (null != note.Viewpoint.Observer &&
                    null != note.Viewpoint.Target)
                {
                    // Observer and target are shifted by the same offset, measured in WGS 1984
                    // coordinates.
                    Point oldProject = GeometryOperations.Project(oldPoint, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;
                    Point newProject = GeometryOperations.Project(newPoint, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;
                    double diffX = newProject.X - oldProject.X;
                    double diffY = newProject.Y - oldProject.Y;
                    newViewpoint = new Viewpoint(GeometryOperations.Move(note.Viewpoint.Observer, diffX, diffY) as Point,
                        GeometryOperations.Move(note.Viewpoint.Target, diffX, diffY) as Point);
                    // In 3D the target moves onto the surface, scaled by vertical exaggeration,
                    // and the observer rises by the same change. Target Z 100 and new surface
                    // value 150 give a change of 50, so an observer at 500 moves to 550.
                    if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
                    {
                        // Reset the new elevation
                        double newElevation = MapView.ActiveView.MapDisplay.GetSurfaceElevation(newProject) * MapView.ActiveView.VerticalExaggeration;
                        double diffElevation = newElevation - note.Viewpoint.Target.Z;
                        newViewpoint.Target.Z = newElevation;
                        newViewpoint.Observer.Z = note.Viewpoint.Observer.Z + diffElevation;
                    }
                }
            }
            return newViewpoint;
        }

        #endregion Utility
    }
}
