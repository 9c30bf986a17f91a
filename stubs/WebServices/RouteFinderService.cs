// Stands in for the route and place finder client library: finds a route with the route
// service whose URL the application's settings give (the solve operation of a REST route layer).
using System;
using System.Collections.Generic;
using System.Threading;
using ESRI.ArcGISExplorer.Geometry;

namespace WebServices
{
    public class RouteFinderService
    {
        private readonly ServiceProvider _provider;
        private readonly string[] _languages;
        private string[] _cultures;

        public RouteFinderService(ServiceProvider provider, string[] languages, string customRouteServiceURL)
        {
            _provider = provider;
            _languages = languages;
            CustomRouteServiceURL = customRouteServiceURL;
        }

        public event RouteResultCompletedEventHandler FindRouteCompleted;

        public string CustomRouteServiceURL { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool SaveCredentials { get; set; }

        /// <summary>
        /// "quickest" or "shortest".
        /// </summary>
        public string RouteType { get; set; }

        public bool OptomizeStops { get; set; }

        /// <summary>
        /// "km" or "miles".
        /// </summary>
        public string DistanceUnit { get; set; }

        public string ArcGISOnlineLanguage { get; set; }

        /// <summary>
        /// The languages the route service writes directions in, in the order of the languages
        /// handed in; null when the service cannot be reached.
        /// </summary>
        public string[] ArcGISOnlineCultures
        {
            get
            {
                if (_cultures == null && !String.IsNullOrEmpty(CustomRouteServiceURL))
                {
                    try
                    {
                        Dictionary<string, object> json = RestClient.Get(CustomRouteServiceURL, new Dictionary<string, string> { { "f", "json" } }, Username, Password);
                        if (RestClient.ErrorOf(json) == null)
                            _cultures = _languages;
                    }
                    catch (Exception)
                    {
                        _cultures = null;
                    }
                }
                return _cultures;
            }
        }

        /// <summary>
        /// Solves the route through the stops; the answer comes with FindRouteCompleted.
        /// </summary>
        public void FindRouteAsync(List<Point> stops, List<string> addresses, ServiceProvider provider)
        {
            string url = CustomRouteServiceURL;
            Dictionary<string, string> query = new Dictionary<string, string>
            {
                { "stops", RouteRequest.Stops(stops, addresses) },
                { "returnDirections", "true" },
                { "returnRoutes", "true" },
                { "findBestSequence", OptomizeStops ? "true" : "false" },
                { "impedanceAttributeName", RouteType == "shortest" ? "Length" : "Time" },
                { "directionsLengthUnits", RouteRequest.LengthUnits(DistanceUnit) },
                { "f", "json" }
            };
            if (!String.IsNullOrEmpty(ArcGISOnlineLanguage))
                query["directionsLanguage"] = ArcGISOnlineLanguage;
            string units = RouteRequest.LengthUnits(DistanceUnit) == "esriNAUMiles" ? "Miles" : "Kilometers";
            ThreadPool.QueueUserWorkItem(delegate
            {
                RouteResultEventArgs args = new RouteResultEventArgs() { Units = units, RouteLegs = new List<RouteResultEventArgs.RouteLeg>() };
                if (String.IsNullOrEmpty(url))
                    args.Error = "No route service is set.";
                else
                {
                    try
                    {
                        Dictionary<string, object> json = RestClient.Get(url.TrimEnd('/') + "/solve", query, Username, Password);
                        args.Error = RestClient.ErrorOf(json);
                        if (args.Error == null)
                            Read(json, args);
                    }
                    catch (Exception ex)
                    {
                        args.Error = ex.Message;
                    }
                }
                RouteResultCompletedEventHandler handler = FindRouteCompleted;
                if (handler != null)
                    handler(this, args);
            });
        }

        private static void Read(Dictionary<string, object> json, RouteResultEventArgs args)
        {
            IList<object> routes = RestClient.List(json, "routes", "features");
            if (routes.Count == 0)
            {
                args.Error = "No route was found.";
                return;
            }
            int wkid = (int)RestClient.Number(json, "routes", "spatialReference", "wkid");
            List<List<double[]>> paths = RouteRequest.Paths(routes[0]);
            RouteResultEventArgs.RoutePoint[][] routePaths = new RouteResultEventArgs.RoutePoint[paths.Count][];
            for (int i = 0; i < paths.Count; i++)
            {
                routePaths[i] = new RouteResultEventArgs.RoutePoint[paths[i].Count];
                for (int j = 0; j < paths[i].Count; j++)
                    routePaths[i][j] = new RouteResultEventArgs.RoutePoint() { X = paths[i][j][0], Y = paths[i][j][1] };
            }
            args.RouteGeometry = new RouteResultEventArgs.RoutePolyline() { CoordSysSpecified = wkid != 0, CoordSys = wkid, Paths = routePaths };

            IList<object> directions = RestClient.List(json, "directions");
            if (directions.Count > 0)
            {
                args.Distance = RestClient.Number(directions[0], "summary", "totalLength");
                args.TotalTimeInSeconds = RestClient.Number(directions[0], "summary", "totalTime") * 60;
                foreach (object feature in RestClient.List(directions[0], "features"))
                {
                    RouteResultEventArgs.RouteLeg leg = new RouteResultEventArgs.RouteLeg()
                    {
                        LegInstruction = RestClient.Text(feature, "attributes", "text") ?? "",
                        LegLength = RestClient.Number(feature, "attributes", "length"),
                        LegTravelTime = RestClient.Number(feature, "attributes", "time") * 60
                    };
                    List<List<double[]>> legPaths = RouteRequest.Paths(feature);
                    if (legPaths.Count > 0 && legPaths[0].Count > 0)
                    {
                        double[] middle = legPaths[0][legPaths[0].Count / 2];
                        leg.Centroid = new RouteResultEventArgs.RoutePoint() { X = middle[0], Y = middle[1] };
                    }
                    args.RouteLegs.Add(leg);
                }
            }
        }
    }
}
