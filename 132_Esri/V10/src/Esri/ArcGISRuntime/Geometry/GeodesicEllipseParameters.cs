namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// What GeometryEngine.GeodesicEllipse draws: the center, the two semi-axis lengths in the
    /// linear unit, the direction of the first axis (degrees), and how finely the outline is
    /// made. Written from its callers (the editor's draw shapes).
    /// </summary>
    public class GeodesicEllipseParameters
    {
        public GeodesicEllipseParameters()
        {
            MaxSegmentLength = 1000;
            MaxPointCount = 10000;
            OutGeometryType = GeometryType.Polygon;
            LinearUnit = LinearUnits.Meters;
        }

        public GeodesicEllipseParameters(MapPoint center, double semiAxis1Length, double semiAxis2Length, LinearUnit linearUnit)
            : this()
        {
            Center = center;
            SemiAxis1Length = semiAxis1Length;
            SemiAxis2Length = semiAxis2Length;
            LinearUnit = linearUnit;
        }

        public MapPoint Center { get; set; }

        public double SemiAxis1Length { get; set; }

        public double SemiAxis2Length { get; set; }

        public double AxisDirection { get; set; }

        public double MaxSegmentLength { get; set; }

        public int MaxPointCount { get; set; }

        public GeometryType OutGeometryType { get; set; }

        public LinearUnit LinearUnit { get; set; }
    }
}
