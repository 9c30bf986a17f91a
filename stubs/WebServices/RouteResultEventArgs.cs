// Stands in for the route and place finder client library: the answer to a route request.
using System;
using System.Collections.Generic;

namespace WebServices
{
    public delegate void RouteResultCompletedEventHandler(object sender, RouteResultEventArgs e);

    public class RouteResultEventArgs : EventArgs
    {
        public class RoutePoint
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class RoutePolyline
        {
            public bool CoordSysSpecified { get; set; }
            public int CoordSys { get; set; }
            public RoutePoint[][] Paths { get; set; }
        }

        public class RouteLeg
        {
            /// <summary>
            /// Seconds.
            /// </summary>
            public double LegTravelTime { get; set; }
            public double LegLength { get; set; }
            public RoutePoint Centroid { get; set; }
            public string LegInstruction { get; set; }
        }

        /// <summary>
        /// Why no route came back ("Cancelled" when the request was cancelled); null when one did.
        /// </summary>
        public string Error { get; set; }

        public double Distance { get; set; }

        public double TotalTimeInSeconds { get; set; }

        /// <summary>
        /// "Miles" or "Kilometers".
        /// </summary>
        public string Units { get; set; }

        public RoutePolyline RouteGeometry { get; set; }

        public List<RouteLeg> RouteLegs { get; set; }
    }
}
