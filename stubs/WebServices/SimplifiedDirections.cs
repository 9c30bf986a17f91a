// Stands in for the route and place finder client library: a solved route read into the
// application's geometry.
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Geometry;

namespace WebServices
{
    public class SimplifiedDirections
    {
        public class StopRoute
        {
            public string StopName { get; set; }
            public int StopSequence { get; set; }
            public Point StopGeometry { get; set; }
        }

        public class DrivingSegment
        {
            public string Name { get; set; }
            public double Distance { get; set; }
            /// <summary>
            /// Minutes.
            /// </summary>
            public double ElapsedTime { get; set; }
            /// <summary>
            /// Where the segment starts; null when the service gave no geometry.
            /// </summary>
            public Point SegmentGeometry { get; set; }
        }

        public string DirectionsName { get; set; }
        public string DistanceUnit { get; set; }
        public double TotalMilesTravelled { get; set; }
        public double TotalKilometersTravelled { get; set; }
        public double TotalMinutes { get; set; }
        public Polyline RouteGeometry { get; set; }
        public List<StopRoute> RouteStops { get; set; }
        public List<DrivingSegment> DrivingDirections { get; set; }
    }
}
