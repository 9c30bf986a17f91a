// Stand-in for the mobile GIS SDK: Map (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// The map control. It keeps its graphic layers and current map action, and paints the
    /// visible graphic layers.
    /// </summary>
    public class Map : Control
    {
        private readonly List<MapGraphicLayer> _mapGraphicLayers = new List<MapGraphicLayer>();
        private MapAction _currentMapAction;

        private Envelope _extent = new Envelope(-20037508, -20037508, 20037508, 20037508);

        public event EventHandler ExtentChanged;

        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Map area shown; it is widened to the control's aspect when drawn.
        /// </summary>
        public Envelope Extent
        {
            get { return new Envelope(_extent); }
            set
            {
                if (value == null || value.IsEmpty)
                    return;
                _extent = new Envelope(value);
                Invalidate();
                EventHandler handler = ExtentChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Map units per pixel.
        /// </summary>
        public double Resolution
        {
            get
            {
                int width = Math.Max(1, ClientSize.Width), height = Math.Max(1, ClientSize.Height);
                return Math.Max(_extent.Width / width, _extent.Height / height);
            }
        }

        public System.Drawing.Point ToClient(Coordinate coordinate)
        {
            double resolution = Resolution;
            Coordinate center = _extent.Center;
            double x = (coordinate.X - center.X) / resolution + ClientSize.Width / 2.0;
            double y = (center.Y - coordinate.Y) / resolution + ClientSize.Height / 2.0;
            return new System.Drawing.Point((int)Math.Round(x), (int)Math.Round(y));
        }

        public Coordinate ToMap(System.Drawing.Point point)
        {
            double resolution = Resolution;
            Coordinate center = _extent.Center;
            return new Coordinate(center.X + (point.X - ClientSize.Width / 2.0) * resolution, center.Y - (point.Y - ClientSize.Height / 2.0) * resolution);
        }

        public IList<MapGraphicLayer> MapGraphicLayers
        {
            get { return _mapGraphicLayers; }
        }

        public void AddGraphicLayer(MapGraphicLayer layer)
        {
            layer.Map = this;
            _mapGraphicLayers.Add(layer);
            Invalidate();
        }

        public void RemoveGraphicLayer(MapGraphicLayer layer)
        {
            if (_mapGraphicLayers.Remove(layer))
            {
                layer.Map = null;
                Invalidate();
            }
        }

        public event EventHandler<MapPaintEventArgs> MapPaint;

        /// <summary>
        /// True once the map has a spatial reference and an extent to draw.
        /// </summary>
        public bool IsValid
        {
            get { return SpatialReference != null && !_extent.IsEmpty; }
        }

        /// <summary>
        /// Moves the map so a coordinate is in the middle, keeping the scale.
        /// </summary>
        public void CenterAt(Coordinate coordinate)
        {
            Extent = _extent.CenterAt(coordinate);
        }

        public MapAction MapAction
        {
            get { return CurrentMapAction; }
            set { CurrentMapAction = value; }
        }

        public MapAction CurrentMapAction
        {
            get { return _currentMapAction; }
            set
            {
                if (_currentMapAction == value)
                    return;
                if (_currentMapAction != null)
                    _currentMapAction.Active = false;
                _currentMapAction = value;
                if (_currentMapAction != null)
                {
                    _currentMapAction.Map = this;
                    _currentMapAction.Active = true;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            MapSurface surface = new MapSurface(this, e.Graphics);
            foreach (MapGraphicLayer layer in _mapGraphicLayers.ToArray())
            {
                if (layer.Visible)
                    layer.Draw(surface);
            }
            EventHandler<MapPaintEventArgs> handler = MapPaint;
            if (handler != null)
                handler(this, new MapPaintEventArgs(surface));
        }

        private MapMouseEventArgs ToMapEvent(MouseEventArgs e)
        {
            return new MapMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta, ToMap(new System.Drawing.Point(e.X, e.Y)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseDown(ToMapEvent(e));
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseMove(ToMapEvent(e));
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseUp(ToMapEvent(e));
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_currentMapAction != null)
                _currentMapAction.RaiseMapKeyDown(e);
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (_currentMapAction != null)
                _currentMapAction.RaiseMapKeyUp(e);
            base.OnKeyUp(e);
        }
    }
}
