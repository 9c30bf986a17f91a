using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// One route of a solve-route answer: its name, the route graphic and its stops.
    /// </summary>
    public sealed class RouteResult
    {
        internal RouteResult(string routeName, Graphic route, IList<Graphic> stops)
        {
            RouteName = routeName;
            Route = route;
            Stops = stops;
        }

        /// <summary>Gets the route name.</summary>
        public string RouteName { get; private set; }

        /// <summary>Gets the route graphic.</summary>
        public Graphic Route { get; private set; }

        /// <summary>Gets the stops of the route.</summary>
        public IList<Graphic> Stops { get; private set; }
    }
}
