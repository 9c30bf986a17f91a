// Stand-in for the mobile GIS SDK: Map (ESRI.ArcGIS.Mobile.WPF).
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// The WPF map control. It keeps its data layers, its extent and its navigation mode;
    /// screen and map coordinates convert through its rendered size.
    /// </summary>
    public partial class Map : Control, IMap
    {
        private readonly MapLayerCollection _mapLayers;
        private readonly SnappingEnvironment _snappingEnvironment;
        private Envelope _extent = new Envelope(-20037508, -20037508, 20037508, 20037508);
        private int _drawingDisabled;
        private readonly System.Collections.ObjectModel.ObservableCollection<GraphicLayer> _mapGraphicLayers = new System.Collections.ObjectModel.ObservableCollection<GraphicLayer>();

        public Map()
        {
            _mapLayers = new MapLayerCollection(this);
            _snappingEnvironment = new SnappingEnvironment(this);
            EnableMouseWheelNavigation = true;
            CurrentNavigationMode = NavigationMode.Pan;
            _mapGraphicLayers.CollectionChanged += MapGraphicLayers_CollectionChanged;
        }

        private void MapGraphicLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (GraphicLayer layer in e.OldItems)
                    layer.Map = null;
            if (e.NewItems != null)
                foreach (GraphicLayer layer in e.NewItems)
                    layer.Map = this;
        }

        public event EventHandler ExtentChanged;

        public MapLayerCollection MapLayers
        {
            get { return _mapLayers; }
        }

        public SnappingEnvironment SnappingEnvironment
        {
            get { return _snappingEnvironment; }
        }

        public System.Collections.ObjectModel.ObservableCollection<GraphicLayer> MapGraphicLayers
        {
            get { return _mapGraphicLayers; }
        }

        public SpatialReference SpatialReference { get; set; }

        public Unit Unit
        {
            get { return SpatialReference == null ? null : SpatialReference.Unit; }
        }

        public NavigationMode CurrentNavigationMode { get; set; }

        public bool EnableMouseWheelNavigation { get; set; }

        /// <summary>
        /// How far (in pixels) the pointer must move before a press pans the map.
        /// </summary>
        public int PanTolerance { get; set; }

        public bool EnableNavigationAnimations { get; set; }

        /// <summary>
        /// True while drawing is switched on (DisableDrawing and EnableDrawing nest).
        /// </summary>
        public bool IsDrawingEnabled
        {
            get { return _drawingDisabled == 0; }
        }

        public void DisableDrawing()
        {
            _drawingDisabled++;
        }

        public void EnableDrawing()
        {
            if (_drawingDisabled > 0)
                _drawingDisabled--;
            if (_drawingDisabled == 0)
                InvalidateVisual();
        }

        /// <summary>
        /// True once the map has a spatial reference and an extent to draw.
        /// </summary>
        public bool IsValid
        {
            get { return SpatialReference != null && !_extent.IsEmpty; }
        }

        /// <summary>
        /// Device pixels per inch of the screen the map is on; 96 before it is shown.
        /// </summary>
        public int Dpi
        {
            get
            {
                PresentationSource source = PresentationSource.FromVisual(this);
                if (source == null || source.CompositionTarget == null)
                    return 96;
                return (int)Math.Round(96 * source.CompositionTarget.TransformToDevice.M11);
            }
        }

        public Envelope Extent
        {
            get { return new Envelope(_extent); }
            set
            {
                if (value == null || value.IsEmpty)
                    return;
                _extent = new Envelope(value);
                // This stub has no rendering code of its own, so InvalidateVisual redraws none of
                // the map layers or graphic layers, unlike the SDK's map control, which draws
                // them.
                if (IsDrawingEnabled)
                    InvalidateVisual();
                EventHandler handler = ExtentChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public void SetExtent(Envelope extent)
        {
            Extent = extent;
        }

        public Envelope GetExtent()
        {
            return Extent;
        }

        Geometry IMap.GetExtent()
        {
            return GetExtent();
        }

        /// <summary>
        /// Extent of all the data layers; the current extent when they hold none.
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

        private double PixelWidth
        {
            get { return Math.Max(1, ActualWidth); }
        }

        private double PixelHeight
        {
            get { return Math.Max(1, ActualHeight); }
        }

        /// <summary>
        /// Map units per device independent pixel.
        /// </summary>
        public double Resolution
        {
            get { return Math.Max(_extent.Width / PixelWidth, _extent.Height / PixelHeight); }
        }

        internal double MetersPerPixel
        {
            get
            {
                Unit unit = Unit;
                double metersPerUnit = unit == null ? 1 : unit.IsAngular ? 111319.49 : Unit.FromUnitToUnit(1, unit, Unit.Meter);
                return Resolution * metersPerUnit;
            }
        }

        /// <summary>
        /// Map scale 1:Scale at 96 pixels per inch.
        /// </summary>
        public double Scale
        {
            get { return MetersPerPixel * 96 / 0.0254; }
            set
            {
                if (value <= 0 || MetersPerPixel <= 0)
                    return;
                double factor = value / Scale;
                Extent = new Envelope(_extent.Center, _extent.Width * factor, _extent.Height * factor);
            }
        }

        public void CenterAt(Coordinate coordinate)
        {
            Extent = _extent.CenterAt(coordinate);
        }

        public System.Drawing.Point ToClient(Coordinate coordinate)
        {
            double resolution = Resolution;
            Coordinate center = _extent.Center;
            double x = (coordinate.X - center.X) / resolution + PixelWidth / 2.0;
            double y = (center.Y - coordinate.Y) / resolution + PixelHeight / 2.0;
            return new System.Drawing.Point((int)Math.Round(x), (int)Math.Round(y));
        }

        public Coordinate ToMap(int x, int y)
        {
            return ToMap(new System.Drawing.Point(x, y));
        }

        public Coordinate ToMap(System.Drawing.Point point)
        {
            double resolution = Resolution;
            Coordinate center = _extent.Center;
            return new Coordinate(center.X + (point.X - PixelWidth / 2.0) * resolution, center.Y - (point.Y - PixelHeight / 2.0) * resolution);
        }

        public Envelope ToMap(System.Drawing.Rectangle rectangle)
        {
            Coordinate a = ToMap(new System.Drawing.Point(rectangle.Left, rectangle.Bottom));
            Coordinate b = ToMap(new System.Drawing.Point(rectangle.Right, rectangle.Top));
            return new Envelope(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }
    }
}
