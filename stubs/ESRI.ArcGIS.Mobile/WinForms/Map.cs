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
    public partial class Map : Control, IMap
    {
        private readonly MapGraphicLayerCollection _mapGraphicLayers;
        private readonly MapLayerCollection _mapLayers;
        private readonly SnappingEnvironment _snappingEnvironment;
        private readonly ScaleBar _scaleBar = new ScaleBar();
        private MapAction _currentMapAction;

        public Map()
        {
            _mapLayers = new MapLayerCollection(this);
            _mapGraphicLayers = new MapGraphicLayerCollection(this);
            _snappingEnvironment = new SnappingEnvironment(this);
        }

        public event EventHandler LayersDrawingStarted;
        public event EventHandler LayersDrawingCompleted;
        public event EventHandler MapActionChanged;

        public MapLayerCollection MapLayers
        {
            get { return _mapLayers; }
        }

        public SnappingEnvironment SnappingEnvironment
        {
            get { return _snappingEnvironment; }
        }

        public ScaleBar ScaleBar
        {
            get { return _scaleBar; }
        }

        /// <summary>
        /// Dots per inch of the screen the map is shown on.
        /// </summary>
        public int Dpi
        {
            get
            {
                using (Graphics graphics = CreateGraphics())
                    return (int)Math.Round(graphics.DpiX);
            }
        }

        public Unit Unit
        {
            get { return SpatialReference == null ? null : SpatialReference.Unit; }
        }

        /// <summary>
        /// Extent of all the data layers' features; the current extent when they hold none.
        /// </summary>
        public Envelope FullExtent
        {
            get
            {
                Envelope full = new Envelope();
                foreach (MapLayer layer in _mapLayers)
                {
                    Envelope extent = layer.Extent;
                    if (extent != null && !extent.IsEmpty)
                        full = full.IsEmpty ? new Envelope(extent) : full.Union(extent);
                }
                return full.IsEmpty ? Extent : full;
            }
        }

        /// <summary>
        /// Map scale 1:Scale, from the resolution and the screen's dots per inch.
        /// </summary>
        public double Scale
        {
            get { return Resolution * MetersPerMapUnit * Dpi / 0.0254; }
            set
            {
                if (value <= 0)
                    return;
                double resolution = value * 0.0254 / Dpi / MetersPerMapUnit;
                Coordinate center = _extent.Center;
                int width = Math.Max(1, ClientSize.Width), height = Math.Max(1, ClientSize.Height);
                Extent = new Envelope(center, resolution * width, resolution * height);
            }
        }

        private double MetersPerMapUnit
        {
            get
            {
                Unit unit = Unit;
                if (unit == null || unit.IsAngular)
                    return unit == null ? 1 : 111319.49;
                return Unit.FromUnitToUnit(1, unit, Unit.Meter);
            }
        }

        /// <summary>
        /// A length on the screen in pixels as a length in map units.
        /// </summary>
        public double ToMap(int pixels)
        {
            return pixels * Resolution;
        }

        public new event EventHandler<MapMouseEventArgs> MouseDown;
        public new event EventHandler<MapMouseEventArgs> MouseMove;
        public new event EventHandler<MapMouseEventArgs> MouseUp;

        /// <summary>
        /// Moves the view by a number of pixels (positive dx shows what lies right, positive dy
        /// what lies below).
        /// </summary>
        public void Pan(int dx, int dy)
        {
            double resolution = Resolution;
            Extent = _extent.Offset(dx * resolution, -dy * resolution);
        }

        public Envelope ToMap(Rectangle rectangle)
        {
            Coordinate a = ToMap(new System.Drawing.Point(rectangle.Left, rectangle.Bottom));
            Coordinate b = ToMap(new System.Drawing.Point(rectangle.Right, rectangle.Top));
            return new Envelope(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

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

        public MapGraphicLayerCollection MapGraphicLayers
        {
            get { return _mapGraphicLayers; }
        }

        public void AddGraphicLayer(MapGraphicLayer layer)
        {
            _mapGraphicLayers.Add(layer);
        }

        public void RemoveGraphicLayer(MapGraphicLayer layer)
        {
            _mapGraphicLayers.Remove(layer);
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
                EventHandler changed = MapActionChanged;
                if (changed != null)
                    changed(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            MapSurface surface = new MapSurface(this, e.Graphics);
            EventHandler started = LayersDrawingStarted;
            if (started != null)
                started(this, EventArgs.Empty);
            foreach (MapLayer layer in new List<MapLayer>(_mapLayers))
            {
                if (layer.Visible)
                    layer.Draw(surface);
            }
            EventHandler completed = LayersDrawingCompleted;
            if (completed != null)
                completed(this, EventArgs.Empty);
            foreach (MapGraphicLayer layer in new List<MapGraphicLayer>(_mapGraphicLayers))
            {
                if (layer.Visible)
                    layer.Draw(surface);
            }
            EventHandler<MapPaintEventArgs> handler = MapPaint;
            if (handler != null)
                handler(this, new MapPaintEventArgs(surface));
            _scaleBar.Draw(e.Graphics, ClientRectangle, Resolution * MetersPerMapUnit);
        }

        private MapMouseEventArgs ToMapEvent(MouseEventArgs e)
        {
            return new MapMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta, ToMap(new System.Drawing.Point(e.X, e.Y)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            MapMouseEventArgs mapEvent = ToMapEvent(e);
            EventHandler<MapMouseEventArgs> handler = MouseDown;
            if (handler != null)
                handler(this, mapEvent);
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseDown(mapEvent);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            MapMouseEventArgs mapEvent = ToMapEvent(e);
            EventHandler<MapMouseEventArgs> handler = MouseMove;
            if (handler != null)
                handler(this, mapEvent);
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseMove(mapEvent);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            MapMouseEventArgs mapEvent = ToMapEvent(e);
            EventHandler<MapMouseEventArgs> handler = MouseUp;
            if (handler != null)
                handler(this, mapEvent);
            if (_currentMapAction != null)
                _currentMapAction.OnMapMouseUp(mapEvent);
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
