using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Tracks a circle on the map and adds it as a red-filled note at the top of the map's items.
    /// </summary>
    internal class CircleNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
    {

        private void TrackCircle(TrackingInfo trackingInfo)
        {
            // Notify when track polygon is complete.
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                // RingCount 0 means nothing usable was drawn, so no note is created.
                ESRI.ArcGISExplorer.Geometry.Polygon circle = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Polygon;
                if (circle.RingCount == 0)
                {
                    return;
                }
                ESRI.ArcGISExplorer.Mapping.Note myNote = new ESRI.ArcGISExplorer.Mapping.Note(Properties.Resources.Note, circle,
                    ESRI.ArcGISExplorer.Mapping.Symbol.Fill.Solid.Red);

                // Stores the current view with the note so it can be returned to later.
                myNote.Viewpoint = MapView.ActiveView.GetViewpoint();
                myNote.Graphic.ShapeType = ESRI.ArcGISExplorer.Mapping.ShapeType.Polygon;

                //Add the note to the map at the first position and refresh the view.
                ESRI.ArcGISExplorer.Mapping.Map map = AppCore.Current.Map;

                // Index 0 places the note first among the map's child items.
                map.ChildItems.Insert(0, myNote);
                AppCore.Current.SelectItem(myNote, true); // this will seek the map into place
                

                if (E3Environment.EditPopupAfterAddingNote)
                {
                    // this is the default mode, always open the new dialog card so user
                    // can immediately type the annotation
                    AppCore.PopupManager.Edit(myNote.Popup);
                }
            }
        }
        protected override void OnClick()
        {
            base.OnClick();
            
            // Start tracking a circle.
            // If successfully, defer task to the TrackCircle delegate
            MapView.ActiveView.MapDisplay.BeginTrackCircle(new ESRI.ArcGISExplorer.Mapping.TrackDelegate(
                TrackCircle), System.Drawing.Color.Red, 3);
        }
    }
}
