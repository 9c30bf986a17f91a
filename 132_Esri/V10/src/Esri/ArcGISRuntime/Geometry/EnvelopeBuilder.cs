/*
 * Holds four editable bounds and a spatial reference and turns them into an Envelope with
 * ToGeometry. Width and Height are computed from the bounds on each read, and CenterAt rewrites
 * the bounds from them. Bounds are never reordered, so XMin above XMax gives a negative Width.
 */
namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Builds an envelope from editable bounds. Written from its callers (the editor, the
    /// viewpoint converters).
    /// </summary>
    public sealed class EnvelopeBuilder
    {
        public EnvelopeBuilder(Envelope envelope)
        {
            // A null envelope leaves every bound NaN and no spatial reference.
            XMin = YMin = XMax = YMax = double.NaN;
            SpatialReference = envelope == null ? null : envelope.SpatialReference;
            if (envelope != null)
            {
                XMin = envelope.XMin;
                YMin = envelope.YMin;
                XMax = envelope.XMax;
                YMax = envelope.YMax;
            }
        }

        public EnvelopeBuilder(double xMin, double yMin, double xMax, double yMax)
            : this(xMin, yMin, xMax, yMax, null)
        {
        }

        public EnvelopeBuilder(double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference)
        {
            XMin = xMin;
            YMin = yMin;
            XMax = xMax;
            YMax = yMax;
            SpatialReference = spatialReference;
        }

        public double XMin { get; set; }

        public double YMin { get; set; }

        public double XMax { get; set; }

        public double YMax { get; set; }

        public SpatialReference SpatialReference { get; set; }

        public double Width
        {
            get { return XMax - XMin; }
        }

        public double Height
        {
            get { return YMax - YMin; }
        }

        /// <summary>Moves the envelope so its center is the given point; its size stays.</summary>
        public void CenterAt(MapPoint center)
        {
            // The halves are taken before any bound changes, because each assignment below alters
            // Width and Height. Bounds 0..10 by 0..4 centred at (20, 5) become x 15..25 and y
            // 3..7.
            double halfWidth = Width / 2, halfHeight = Height / 2;
            XMin = center.X - halfWidth;
            XMax = center.X + halfWidth;
            YMin = center.Y - halfHeight;
            YMax = center.Y + halfHeight;
        }

        public Envelope ToGeometry()
        {
            return new Envelope(XMin, YMin, XMax, YMax, SpatialReference);
        }
    }
}
