// Stands in for the route and place finder client library: finds a route with the portal's
// route service (the portal routing URL and token the application hands in).
using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGISExplorer.Geometry;

namespace WebServices
{
    public class ArcGISOnlineRESTRouteFinder
    {
        /// <summary>
        /// Raised by an asynchronous route job with its output parameters.
        /// </summary>
        public event EventHandler<RouteEventArgs> RouteCompleted;

        /// <summary>
        /// Raised by FindRouteSync with the route it found.
        /// </summary>
        public event EventHandler<SimplifiedDirections> RouteCompletedSync;

        /// <summary>
        /// Raised by FindRouteSync when the service answered an error.
        /// </summary>
        public event EventHandler<Error> RouteCompletedError;

        public string Token { get; set; }
        public string PortalRoutingURL { get; set; }
        /// <summary>
        /// "Kilometers" or "Miles".
        /// </summary>
        public string DistanceUnit { get; set; }
        public string Language { get; set; }
        public string OptimizeStops { get; set; }
        public string ReturnToStart { get; set; }

        /// <summary>
        /// Solves the route through the stops and raises RouteCompletedSync or RouteCompletedError
        /// before returning.
        /// </summary>
        public void FindRouteSync(List<Point> stops, List<string> addresses, bool isPortal)
        {
            if (String.IsNullOrEmpty(PortalRoutingURL))
            {
                RaiseError(new Error() { code = 400, message = "No route service is set." });
                return;
            }
            Dictionary<string, string> query = new Dictionary<string, string>
            {
                { "stops", RouteRequest.Stops(stops, addresses) },
                { "returnDirections", "true" },
                { "returnRoutes", "true" },
                { "returnStops", "true" },
                { "findBestSequence", OptimizeStops ?? "false" },
                { "returnToStart", ReturnToStart ?? "false" },
                { "directionsLengthUnits", RouteRequest.LengthUnits(DistanceUnit) },
                { "f", "json" }
            };
            if (!String.IsNullOrEmpty(Language))
                query["directionsLanguage"] = Language;
            if (!String.IsNullOrEmpty(Token))
                query["token"] = Token;

            Dictionary<string, object> json;
            try
            {
                json = RestClient.Get(PortalRoutingURL.TrimEnd('/') + "/solve", query, null, null);
            }
            catch (Exception ex)
            {
                RaiseError(new Error() { code = 500, message = ex.Message });
                return;
            }
            if (RestClient.Path(json, "error") != null)
            {
                RaiseError(new Error() { code = (int)RestClient.Number(json, "error", "code"), message = RestClient.Text(json, "error", "message") });
                return;
            }

            IList<object> routes = RestClient.List(json, "routes", "features");
            if (routes.Count == 0)
            {
                RaiseError(new Error() { code = 404, message = "No route was found." });
                return;
            }
            int wkid = (int)RestClient.Number(json, "routes", "spatialReference", "wkid");
            CoordinateSystem coordinateSystem = wkid != 0 ? new CoordinateSystem(wkid) : null;

            SimplifiedDirections directions = new SimplifiedDirections()
            {
                DirectionsName = RestClient.Text(routes[0], "attributes", "Name"),
                DistanceUnit = DistanceUnit,
                TotalMilesTravelled = RestClient.Number(routes[0], "attributes", "Total_Miles"),
                TotalKilometersTravelled = RestClient.Number(routes[0], "attributes", "Total_Kilometers"),
                TotalMinutes = RestClient.Number(routes[0], "attributes", "Total_TravelTime"),
                RouteStops = new List<SimplifiedDirections.StopRoute>(),
                DrivingDirections = new List<SimplifiedDirections.DrivingSegment>()
            };
            directions.RouteGeometry = coordinateSystem != null ? new Polyline(coordinateSystem) : new Polyline();
            foreach (List<double[]> path in RouteRequest.Paths(routes[0]))
            {
                foreach (double[] xy in path)
                    directions.RouteGeometry.AddPoint(MakePoint(xy[0], xy[1], coordinateSystem));
            }

            int stopsWkid = (int)RestClient.Number(json, "stops", "spatialReference", "wkid");
            CoordinateSystem stopsCoordinateSystem = stopsWkid != 0 ? new CoordinateSystem(stopsWkid) : coordinateSystem;
            foreach (object stop in RestClient.List(json, "stops", "features"))
            {
                directions.RouteStops.Add(new SimplifiedDirections.StopRoute()
                {
                    StopName = RestClient.Text(stop, "attributes", "Name"),
                    StopSequence = (int)RestClient.Number(stop, "attributes", "Sequence"),
                    StopGeometry = MakePoint(RestClient.Number(stop, "geometry", "x"), RestClient.Number(stop, "geometry", "y"), stopsCoordinateSystem)
                });
            }

            IList<object> directionSets = RestClient.List(json, "directions");
            if (directionSets.Count > 0)
            {
                foreach (object feature in RestClient.List(directionSets[0], "features"))
                {
                    SimplifiedDirections.DrivingSegment segment = new SimplifiedDirections.DrivingSegment()
                    {
                        Name = RestClient.Text(feature, "attributes", "text"),
                        Distance = RestClient.Number(feature, "attributes", "length"),
                        ElapsedTime = RestClient.Number(feature, "attributes", "time")
                    };
                    List<List<double[]>> paths = RouteRequest.Paths(feature);
                    if (paths.Count > 0 && paths[0].Count > 0)
                        segment.SegmentGeometry = MakePoint(paths[0][0][0], paths[0][0][1], coordinateSystem);
                    directions.DrivingDirections.Add(segment);
                }
            }

            EventHandler<SimplifiedDirections> handler = RouteCompletedSync;
            if (handler != null)
                handler(this, directions);
        }

        private static Point MakePoint(double x, double y, CoordinateSystem coordinateSystem)
        {
            return coordinateSystem != null ? new Point(x, y, coordinateSystem) : new Point(x, y);
        }

        private void RaiseError(Error error)
        {
            EventHandler<Error> handler = RouteCompletedError;
            if (handler != null)
                handler(this, error);
        }
    }
}
