// Stand-in for the mobile GIS SDK: DragRectangleMapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Lets the user drag a rectangle on the map (or tap a point). While dragging it reports
    /// Dragging; on release Completed with the Extent dragged, or TapOnly with the Point tapped.
    /// </summary>
    public class DragRectangleMapAction : MapAction
    {
        public const int Completed = MapActionStatus.Completed;

        private System.Drawing.Point _start;
        private bool _dragging;

        public Envelope Extent { get; private set; }

        public System.Drawing.Point Point { get; private set; }

        protected internal override void OnMapMouseDown(MapMouseEventArgs e)
        {
            _start = new System.Drawing.Point(e.X, e.Y);
            _dragging = true;
            ActionInProgress = true;
        }

        protected internal override void OnMapMouseMove(MapMouseEventArgs e)
        {
            if (!_dragging || Map == null)
                return;
            Extent = new Envelope(Map.ToMap(_start), Map.ToMap(new System.Drawing.Point(e.X, e.Y)));
            OnStatusChanged(new MapActionStatusChangedEventArgs(this, MapActionStatus.Dragging));
        }

        protected internal override void OnMapMouseUp(MapMouseEventArgs e)
        {
            if (!_dragging || Map == null)
                return;
            _dragging = false;
            ActionInProgress = false;
            Point = new System.Drawing.Point(e.X, e.Y);
            Extent = new Envelope(Map.ToMap(_start), Map.ToMap(Point));
            bool tap = Math.Abs(Point.X - _start.X) + Math.Abs(Point.Y - _start.Y) <= 4;
            OnStatusChanged(new MapActionStatusChangedEventArgs(this, tap ? MapActionStatus.TapOnly : Completed));
        }

        public override void Cancel()
        {
            _dragging = false;
            ActionInProgress = false;
        }
    }
}
