// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A heat map of point features: the points of a graphics layer on the map
    /// (SourceGraphicsLayerInMap) or of a feature service layer (Url, queried on initialization). Each
    /// point adds a kernel of Intensity pixels radius; the summed density is coloured through Gradient.
    /// </summary>
    public class HeatMapFeatureLayer : DynamicLayer
    {
        /// <summary>
        /// This holds the points from the feature-service query. It stays empty until a query
        /// succeeds and is replaced wholesale by each successful query.
        /// </summary>
        private List<Graphic> queried = new List<Graphic>();

        public HeatMapFeatureLayer()
        {
            // The default kernel radius is 10 pixels.
            Intensity = 10;
            // The default ramp runs from transparent blue at 0 through blue, green and yellow to
            // red at 1. Density offsets are mapped through these stops in ColorAt.
            Gradient = new GradientStopCollection
            {
                new GradientStop(Color.FromArgb(0, 0, 0, 255), 0.0),
                new GradientStop(Color.FromArgb(255, 0, 0, 255), 0.25),
                new GradientStop(Color.FromArgb(255, 0, 255, 0), 0.5),
                new GradientStop(Color.FromArgb(255, 255, 255, 0), 0.75),
                new GradientStop(Color.FromArgb(255, 255, 0, 0), 1.0)
            };
        }

        public string Url { get; set; }

        public double Intensity { get; set; }

        public GradientStopCollection Gradient { get; set; }

        public GraphicsLayer SourceGraphicsLayerInMap { get; set; }

        public IEnumerable<Graphic> GetGraphics()
        {
            // When SourceGraphicsLayerInMap is set, the map layer wins and the queried points are
            // ignored.
            if (SourceGraphicsLayerInMap != null)
                return LayerHelper.GetGraphics(SourceGraphicsLayerInMap);
            return queried;
        }

        public override void Initialize()
        {
            // When the layer draws from a map layer, or has no Url, there is nothing to query, so
            // initialization completes at once.
            if (SourceGraphicsLayerInMap != null || string.IsNullOrEmpty(Url))
            {
                base.Initialize();
                return;
            }
            var task = new QueryTask(Url);
            task.ExecuteCompleted += (s, e) =>
            {
                // base.Initialize is called only after the query returns, so the layer reports
                // itself initialized once its points are loaded. Refresh then redraws with those
                // points.
                queried = e.FeatureSet == null ? new List<Graphic>() : e.FeatureSet.ToList();
                base.Initialize();
                Refresh();
            };
            task.Failed += (s, e) =>
            {
                // A failed query is recorded as InitializationFailure, but initialization still
                // completes, leaving the layer with no points.
                InitializationFailure = e.Error;
                base.Initialize();
            };
            // The where clause 1=1 fetches every feature. Geometry is returned in the layer's
            // SpatialReference so that the points line up with the extents GetSource receives.
            task.ExecuteAsync(new Query { Where = "1=1", ReturnGeometry = true, OutSpatialReference = SpatialReference });
        }

        protected override void GetSource(ImageParameters properties, OnImageComplete onComplete)
        {
            int width = properties.Width, height = properties.Height;
            Envelope extent = properties.Extent;
            // An empty image size or a degenerate extent produces no image.
            if (width <= 0 || height <= 0 || extent == null || extent.Width <= 0 || extent.Height <= 0)
            {
                onComplete(null, null);
                return;
            }

            var density = new double[width * height];
            // The radius is at least 1 pixel. r is its integer ceiling and bounds the square of
            // pixels scanned around each point.
            double radius = Math.Max(1.0, Intensity);
            int r = (int)Math.Ceiling(radius);
            foreach (MapPoint point in GetGraphics().Select(g => g.Geometry).OfType<MapPoint>())
            {
                // Map coordinates are converted to pixels, with y flipped because rows grow
                // downward. For example, extent X 0..100, width 200 and point X 25 give cx 50. The
                // loops clip to the image, so a point just outside the extent still colours the
                // pixels near the edge.
                int cx = (int)((point.X - extent.XMin) / extent.Width * width);
                int cy = (int)((extent.YMax - point.Y) / extent.Height * height);
                for (int y = Math.Max(0, cy - r); y <= Math.Min(height - 1, cy + r); y++)
                {
                    for (int x = Math.Max(0, cx - r); x <= Math.Min(width - 1, cx + r); x++)
                    {
                        double d2 = (x - cx) * (x - cx) + (y - cy) * (y - cy);
                        // Only pixels within the radius get weight, which is exp(-d²/(2σ²)) with σ
                        // = radius/2. The centre pixel adds 1 and a pixel at the rim adds exp(-2),
                        // about 0.135.
                        if (d2 <= radius * radius)
                            density[y * width + x] += Math.Exp(-d2 / (2 * radius * radius / 4));
                    }
                }
            }

            // Densities are normalized by the peak, so the densest pixel maps to offset 1 however
            // many points there are. A zero peak leaves every pixel transparent.
            double max = density.Length == 0 ? 0 : density.Max();
            var pixels = new int[width * height];
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = ColorAt(max > 0 ? density[i] / max : 0);
                // This packs the colour as ARGB in one int. On little-endian memory its bytes read
                // B, G, R, A, which matches Bgra32 with a stride of width × 4.
                pixels[i] = (c.A << 24) | (c.R << 16) | (c.G << 8) | c.B;
            }
            var bitmap = new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgra32, null);
            bitmap.WritePixels(new System.Windows.Int32Rect(0, 0, width, height), pixels, width * 4, 0);
            // The image is returned with the requested extent so that it is drawn over exactly
            // that area.
            onComplete(bitmap, new ImageResult(extent));
        }

        private Color ColorAt(double offset)
        {
            // The stops are sorted on each call, so Gradient may list its stops in any order.
            var stops = Gradient == null ? new List<GradientStop>() : Gradient.OrderBy(s => s.Offset).ToList();
            // An offset of 0 or below is always transparent, whatever colour the first stop has.
            if (stops.Count == 0 || offset <= 0)
                return Colors.Transparent;
            // lower is the last stop at or below the offset and upper is the first stop at or
            // above it. Each channel is then interpolated. For example, offset 0.6 lies between
            // green at 0.5 and yellow at 0.75, giving t = 0.4 and R = 102. When the offset falls
            // exactly on a stop, the span is 0 and that stop's colour is used.
            GradientStop lower = stops.LastOrDefault(s => s.Offset <= offset) ?? stops[0];
            GradientStop upper = stops.FirstOrDefault(s => s.Offset >= offset) ?? stops[stops.Count - 1];
            double span = upper.Offset - lower.Offset;
            double t = span <= 0 ? 0 : (offset - lower.Offset) / span;
            return Color.FromArgb(
                (byte)(lower.Color.A + (upper.Color.A - lower.Color.A) * t),
                (byte)(lower.Color.R + (upper.Color.R - lower.Color.R) * t),
                (byte)(lower.Color.G + (upper.Color.G - lower.Color.G) * t),
                (byte)(lower.Color.B + (upper.Color.B - lower.Color.B) * t));
        }
    }
}
