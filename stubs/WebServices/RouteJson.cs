// Stands in for the route and place finder client library: the JSON output parameters of the
// asynchronous route service (routes, stops and directions).
using System;
using System.Collections.Generic;

namespace WebServices
{
    public class SpatialReferenceJSON
    {
        public int wkid { get; set; }
    }

    public class ArcGISOnlineRESTRouteJSONOutputRoutes
    {
        public class Attributes
        {
            public string Name { get; set; }
            public double Total_Miles { get; set; }
            public double Total_Kilometers { get; set; }
            public double Total_Minutes { get; set; }
        }

        public class Geometry
        {
            public List<List<List<double>>> paths { get; set; }
        }

        public class Feature
        {
            public Attributes attributes { get; set; }
            public Geometry geometry { get; set; }
        }

        public class Value
        {
            public SpatialReferenceJSON spatialReference { get; set; }
            public List<Feature> features { get; set; }
        }

        public Value value { get; set; }
    }

    public class ArcGISOnlineRESTRouteJSONOutputStops
    {
        public class Attributes
        {
            public string Name { get; set; }
            public int Sequence { get; set; }
        }

        public class Geometry
        {
            public double x { get; set; }
            public double y { get; set; }
        }

        public class Feature
        {
            public Attributes attributes { get; set; }
            public Geometry geometry { get; set; }
        }

        public class Value
        {
            public SpatialReferenceJSON spatialReference { get; set; }
            public List<Feature> features { get; set; }
        }

        public Value value { get; set; }
    }

    public class ArcGISOnlineRESTRouteDirectionsJSON
    {
        public class Attributes
        {
            public string Text { get; set; }
            public double DriveDistance { get; set; }
            public double ElapsedTime { get; set; }
        }

        public class Geometry
        {
            public List<List<List<double>>> paths { get; set; }
        }

        public class Feature
        {
            public Attributes attributes { get; set; }
            public Geometry geometry { get; set; }
        }

        public class Value
        {
            public List<Feature> features { get; set; }
        }

        public Value value { get; set; }
    }

    /// <summary>
    /// The output of an asynchronous route job.
    /// </summary>
    public class RouteEventArgs : EventArgs
    {
        public ArcGISOnlineRESTRouteJSONOutputRoutes OutputRoutes { get; set; }
        public ArcGISOnlineRESTRouteJSONOutputStops OutputStops { get; set; }
        public ArcGISOnlineRESTRouteDirectionsJSON RouteDirections { get; set; }
        public string DistanceUnit { get; set; }
    }
}
