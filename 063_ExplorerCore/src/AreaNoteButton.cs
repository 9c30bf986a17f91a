/*
 * Lets the user draw a polygon on the active map and adds it as a red-filled note. OnClick starts
 * tracking with TrackPolygon as the callback, which builds the note once tracking completes.
 */
using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGIS.Desktop.Framework;
using CAppButton = ESRI.ArcGIS.Desktop.Framework.Button;

using System.Drawing;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class AreaNoteButton : CAppButton
    {
        /// <summary>
        /// Ignores every status but Completed, and drops polygons with no rings. The note is
        /// inserted at index 0 of the map's child items, takes the current viewpoint, and becomes
        /// the selection.
        /// </summary>
        private void TrackPolygon(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                ESRI.ArcGISExplorer.Geometry.Polygon polygon = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Polygon;

                if (polygon.RingCount == 0)
                    return;

                Note note = new Note(Properties.Resources.Note, polygon, Symbol.Fill.Solid.Red);
                note.Viewpoint = MapView.ActiveView.GetViewpoint();
                Map map = AppCore.Current.Map;
                map.ChildItems.Insert(0, note);
                AppCore.Current.SelectItem(note, true);
                if (E3Environment.EditPopupAfterAddingNote) 
                    AppCore.PopupManager.Edit(note.Popup);
            }
        }

        protected override void OnClick()
        {
            base.OnClick();
            MapView.ActiveView.MapDisplay.BeginTrackPolygon(TrackPolygon, Color.Red, 3);
        }
    }

}
