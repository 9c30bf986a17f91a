/*
 * Lets the user draw an arrow on the active map view. When drawing completes, it adds the shape as
 * a red arrow-shaped note first among the map's child items, selects it, and opens its popup for
 * editing if the environment setting asks for that.
 */
using System.Drawing;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGIS.Desktop.Framework;
using static ESRI.ArcGISExplorer.Mapping.Symbol.Fill;

namespace ExplorerCore
{
    class ArrowNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private void TrackArrow(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                Polygon polygon = trackingInfo.Geometry as Polygon;
                // A drawn shape with no rings is discarded and no note is added.
                if (polygon.RingCount == 0)
                    return;

                Note note = new Note(Properties.Resources.Note, polygon, Solid.Red);
                note.Viewpoint = MapView.ActiveView.GetViewpoint();
                note.Graphic.ShapeType = ESRI.ArcGISExplorer.Mapping.ShapeType.Arrow;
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
            // TrackArrow receives the tracking result, and only a Completed status creates a note.
            MapView.ActiveView.MapDisplay.BeginTrackArrow(TrackArrow, Color.Red, 3d);
        }
    }
}
