// Stand-in for the mobile GIS SDK: DragRectangleMapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Lets the user drag a rectangle on the map (or tap a point). When the pointer is released
    /// the action reports Completed through StatusChanged, with the Extent dragged or the Point
    /// tapped.
    /// </summary>
    public class DragRectangleMapAction : MapAction
    {
        public const int Completed = 3;

        private System.Drawing.Point _start;
        private bool _dragging;

        public Envelope Extent { get; private set; }

        public System.Drawing.Point Point { get; private set; }

        protected internal override void OnMapMouseDown(MapMouseEventArgs e)
        {
            _start = new System.Drawing.Point(e.X, e.Y);
            _dragging = true;
        }

        protected internal override void OnMapMouseUp(MapMouseEventArgs e)
        {
            if (!_dragging || Map == null)
                return;
            _dragging = false;
            Point = new System.Drawing.Point(e.X, e.Y);
            Extent = new Envelope(Map.ToMap(_start), Map.ToMap(Point));
            OnStatusChanged(new MapActionStatusChangedEventArgs(this, Completed));
        }

        public override void Cancel()
        {
            _dragging = false;
        }
    }
}
