// Stands in for the route and place finder client library: the solve request both route finders
// send to the route service whose URL the application's settings give.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ESRI.ArcGISExplorer.Geometry;

namespace WebServices
{
    internal static class RouteRequest
    {
        /// <summary>
        /// The stops as the solve operation takes them: points with their addresses as names.
        /// </summary>
        internal static string Stops(List<Point> stops, List<string> addresses)
        {
            StringBuilder json = new StringBuilder("{\"features\":[");
            for (int i = 0; i < stops.Count; i++)
            {
                if (i > 0)
                    json.Append(',');
                Point stop = stops[i];
                int wkid = stop.CoordinateSystem == null ? 4326 : stop.CoordinateSystem.Id;
                string name = (addresses != null && i < addresses.Count ? addresses[i] : "") ?? "";
                json.AppendFormat(CultureInfo.InvariantCulture,
                    "{{\"geometry\":{{\"x\":{0},\"y\":{1},\"spatialReference\":{{\"wkid\":{2}}}}},\"attributes\":{{\"Name\":\"{3}\"}}}}",
                    stop.X.ToString("R", CultureInfo.InvariantCulture), stop.Y.ToString("R", CultureInfo.InvariantCulture), wkid,
                    name.Replace("\\", "\\\\").Replace("\"", "\\\""));
            }
            json.Append("]}");
            return json.ToString();
        }

        internal static string LengthUnits(string distanceUnit)
        {
            return distanceUnit != null && distanceUnit.StartsWith("mile", StringComparison.OrdinalIgnoreCase) ? "esriNAUMiles" : "esriNAUKilometers";
        }

        /// <summary>
        /// The paths of the first route of a solve answer.
        /// </summary>
        internal static List<List<double[]>> Paths(object route)
        {
            List<List<double[]>> paths = new List<List<double[]>>();
            foreach (object path in RestClient.List(route, "geometry", "paths"))
            {
                List<double[]> points = new List<double[]>();
                foreach (object vertex in ToList(path))
                {
                    IList<object> xy = ToList(vertex);
                    points.Add(new double[] { Convert.ToDouble(xy[0], CultureInfo.InvariantCulture), Convert.ToDouble(xy[1], CultureInfo.InvariantCulture) });
                }
                paths.Add(points);
            }
            return paths;
        }

        internal static IList<object> ToList(object node)
        {
            if (node is IList<object>)
                return (IList<object>)node;
            if (node is object[])
                return (object[])node;
            System.Collections.ArrayList list = node as System.Collections.ArrayList;
            return list == null ? new object[0] : list.ToArray();
        }
    }
}
