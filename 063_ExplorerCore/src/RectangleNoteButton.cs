using System.Drawing;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

using ExplorerCore.Properties;
using static ESRI.ArcGISExplorer.Mapping.Symbol;

namespace ExplorerCore
{
    /// <summary>
    /// Button with a click handler to add a rectangle note
    /// </summary>
    internal class RectangleNoteButton : Button
    {
        /// <summary>
        /// Track the rectangle and create the note
        /// </summary>
        /// <param name="trackingInfo">User provided points representing the bounding box</param>
        private void TrackRectangle(TrackingInfo trackingInfo)
        {
            // Anything other than Completed, such as a cancelled track, adds no note.
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                // The "as" cast gives null if the tracked geometry is not an Envelope, and the
                // IsEmpty call that follows would then throw.
                Envelope env = trackingInfo.Geometry as Envelope;
                // An empty envelope would give an empty polygon, so no note is made.
                if (env.IsEmpty)
                    return;

                Note note = new Note(Resources.Note, env.GetPolygon(), Fill.Solid.Red);
                // The note records the current view so that it can later be returned to.
                note.Viewpoint = MapView.ActiveView.GetViewpoint();
                note.Graphic.ShapeType = ShapeType.Envelope;
                Map map = AppCore.Current.Map;
                // The note is inserted at index 0 of the map's child items rather than appended to
                // the end.
                map.ChildItems.Insert(0, note);
                // The note is selected only after it is in the map, so selection acts on an item
                // the map already holds.
                AppCore.Current.SelectItem(note, true);

                // Editing the popup straight away depends on a user setting.
                if (E3Environment.EditPopupAfterAddingNote)
                    AppCore.PopupManager.Edit(note.Popup);
            }
        }

        /// <summary>
        /// Start tracking a rectangle for the note
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();

            // Tracking is asynchronous, and TrackRectangle runs later with the result. The outline
            // is drawn in red with a width of 3.
            MapView.ActiveView.MapDisplay.BeginTrackEnvelope(TrackRectangle, Color.Red, 3);
        }
    }
}
