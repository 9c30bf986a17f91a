using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
#if NETFX_CORE
#elif WPF
using System.Windows.Media;
#endif
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Result obtained from solving vehicle navigation tasks
    /// </summary>
    public sealed class RouteResult : Result
    {
        // routing service returns -2.2091616E+12 for "can't compute" times
        private const double BeginningOfTime = -2209161600000;

        internal RouteResult()
        {
        }

        /// <summary>
        /// Gets an IReadOnlyList of Routes.
        /// </summary>
        public IReadOnlyList<Route> Routes
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets a FeatureSet of Stops.
        /// This value is returned from the network service, but can also be accessed from the Routes collection.
        /// </summary>
        public IReadOnlyList<Feature> Stops
        {
            get;
            internal set;
        }

        private static IReadOnlyList<Feature> JsonToFeatureSet(IDictionary<string, object> dic, string key, GeometryType gType)
        {
            var featureList = new List<Feature>();
            var featureSet = dic[key] as IDictionary<string, object>;
            var spatialRef = DeserializeSpatialReference(featureSet);
            if (featureSet.ContainsKey("features"))
            {
                // deserialize the list of attribute dictionaries and geometries into FeatureCollection
                var serializedFeatures = featureSet["features"] as IList<object>;
                featureList.AddRange(DecodeFeatures(serializedFeatures, spatialRef).Select(ddf=>ddf.Feature));
            }

            return new System.Collections.ObjectModel.ReadOnlyCollection<Feature>(featureList);
        }

        private IDictionary<string, double> GetAddedCostAttributes(IDictionary<string, object> featureAttributes)
        {
            Func<string, bool> isCostAttribute = attribute => attribute.Length > "Attr_".Length && attribute.Substring(0, "Attr_".Length) == "Attr_";
            var addedCosts = featureAttributes.Where(x => isCostAttribute(x.Key)).ToDictionary(x => x.Key.Substring("Attr_".Length), v => Convert.ToDouble(v.Value));
            return addedCosts;
        }

        private void UpdateStopAttributesForResult(NetworkDescription networkDescription, IDictionary<string, object> stopsAttributes, OnlineRouteParameters parameters)
        {
            var addedCosts = GetAddedCostAttributes(stopsAttributes);

            string timeAttrName, lengthAttrName;
            networkDescription.GetTimeAndLengthAttributes(parameters, out timeAttrName, out lengthAttrName);

            // Add "WaitTime" and "ViolationTime" stop attributes from network strings
            object value = stopsAttributes.ContainsKey("Wait_" + parameters.ImpedanceAttributeName) ? stopsAttributes["Wait_" + parameters.ImpedanceAttributeName] : null;
            if (value != null)
            {
                stopsAttributes.Add("WaitTime", value);
            }

            value = stopsAttributes.ContainsKey("Violation_" + parameters.ImpedanceAttributeName) ? stopsAttributes["Violation_" + parameters.ImpedanceAttributeName] : null;
            if (value != null)
            {
                stopsAttributes.Add("ViolationTime", value);
            }

            // time and length are handled slightly differently from network impedance
            if (!string.IsNullOrEmpty(timeAttrName))
            {
                double addedTime = addedCosts.ContainsKey(timeAttrName) ? addedCosts[timeAttrName] : 0;
                stopsAttributes.Add("AddedTime", addedTime);
            }
            if (!string.IsNullOrEmpty(lengthAttrName))
            {
                double addedLength = addedCosts.ContainsKey(lengthAttrName) ? addedCosts[lengthAttrName] : 0;
                stopsAttributes.Add("AddedLength", addedLength);
            }

            stopsAttributes.Add("AddedCost", addedCosts);
        }

        private Dictionary<string, double> GetStopTimes(IReadOnlyList<Feature> featureSet, string timeAttribute)
        {
            var stopTimes = new Dictionary<string, double>();
            foreach (var stopFeature in featureSet)
            {
                var stopStatus = Convert.ToInt32(stopFeature.Attributes["Status"]);
                if (stopStatus != 0)
                {
                    // skip stop features that are not valid
                    continue;
                }

                string stopRouteName = Convert.ToString(stopFeature.Attributes["RouteName"]);
                string timeAttributeKey = "Attr_" + timeAttribute;
                double timeValue = stopFeature.Attributes.ContainsKey(timeAttributeKey) ? Convert.ToDouble(stopFeature.Attributes[timeAttributeKey]) : 0;

                // avoid key not found exceptions by initializing the key value to the time value if it does not exist already
                if (!stopTimes.ContainsKey(stopRouteName))
                {
                    stopTimes.Add(stopRouteName, timeValue);
                }
                else
                {
                    stopTimes[stopRouteName] += timeValue;
                }
            }

            return stopTimes;
        }

        private IList<Route> DeserializeRoutes(NetworkDescription networkDescription, IDictionary<string, object> dictionary, OnlineRouteParameters parameters, Dictionary<string, double> stopTimes)
        {
            var routeList = new List<Route>();
            if (dictionary == null)
            {
                return routeList;
            }

            // first read the network's routes FeatureCollection
            SpatialReference spatialRef = DeserializeSpatialReference(dictionary);
            if (dictionary.ContainsKey("features"))
            {
                // Get the required units for total time and get the length unit
                string timeAttribute, lengthAttribute;
                networkDescription.GetTimeAndLengthAttributes(parameters, out timeAttribute, out lengthAttribute);
                var timeUnits = AttributeUnit.Unknown;
                if (!string.IsNullOrEmpty(timeAttribute))
                {
                    timeUnits = networkDescription.CostAttributes.First(x => x.AttributeName == timeAttribute).Unit;
                }
               
                AttributeUnit lengthUnits = AttributeUnit.Unknown;
                if (!string.IsNullOrEmpty(lengthAttribute))
                {
                    lengthUnits = networkDescription.CostAttributes.First(x => x.AttributeName == lengthAttribute).Unit;
                }

                // deserialize the list of attribute dictionaries and geometries into FeatureCollection
                var serializedFeatures = dictionary["features"] as IList<object>;
                
                foreach (var df in DecodeFeatures(serializedFeatures, spatialRef))
                {
                    var graphic = df.Feature;
                    var totals = graphic.Attributes.Where(d => d.Key.Contains("Total")).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    var addedCosts = totals.Cast<dynamic>().ToDictionary(entry => (string)entry.Key, entry => (double)entry.Value);
                    string name = graphic.Attributes.ContainsKey("Name") ? (string)graphic.Attributes["Name"] : string.Empty;
                    var totalTime = TimeSpan.Zero;
                    if (addedCosts.ContainsKey("Total_" + timeAttribute) && parameters.AccumulateAttributeNames.Contains(timeAttribute))
                    {
                        totalTime = GetDuration(addedCosts["Total_" + timeAttribute], timeUnits);
                    }

                    string lengthKey = "Total_" + lengthAttribute;
                    var totalLength = addedCosts.ContainsKey(lengthKey) ? addedCosts[lengthKey] : 0;
                    var totalCosts = addedCosts.ToDictionary(entry => entry.Key.Contains("Total_") ? entry.Key.Remove(0, "Total_".Length) : entry.Key, entry => entry.Value).AsReadOnly();
                    
                    DateTime? departureTime = null;
                    double departDouble = BeginningOfTime;
                    if (graphic.Attributes.ContainsKey("StartTime"))
                    {
                        departDouble = Convert.ToDouble(graphic.Attributes["StartTime"]);
                    }

                    if (departDouble != BeginningOfTime)
                    {
                        departureTime = OnlineRouteTask.ConvertToDateTime(departDouble);
                    }

                    DateTime? arrivalTime = null;
                    double arriveDouble = BeginningOfTime;
                    if (graphic.Attributes.ContainsKey("EndTime"))
                    {
                        arriveDouble = Convert.ToDouble(graphic.Attributes["EndTime"]);
                    }

                    if (arriveDouble != BeginningOfTime)
                    {
                        arrivalTime = OnlineRouteTask.ConvertToDateTime(arriveDouble);
                    }

                    var route = new Route
                    {
                        RouteFeature = graphic,
                        TotalCosts = totalCosts,
                        RouteID = graphic.Attributes.ContainsKey("ObjectID") ? Convert.ToInt32(graphic.Attributes["ObjectID"]) : 0,
                        RouteName = name,
                        TotalTime = totalTime,
                        StartTime = departureTime,
                        EndTime = arrivalTime
                    };

                    if (totalLength != 0)
                    {
                        var index = _directionsUnitsConvert.FindIndex(item => item.Item2 == lengthUnits.ToString());
                        if (index == -1)
                        {
                            throw new System.IO.InvalidDataException(Properties.Resources.GetString("Generic_InternalError"));
                        }

                        var unit = _directionsUnitsConvert[index].Item1;
                        route.SetTotalLength(totalLength, unit);
                    }

                    routeList.Add(route);
                }
            }

            return routeList;
        }

        private struct DirectionsFeature
        {
            public Feature Feature { get; set; }

            public IList<DirectionsString> Strings { get; set; }
            
            public IList<DirectionsEvent> Events { get; set; }
        }

        private static IList<DirectionsFeature> DecodeFeatures(IList<object> features, SpatialReference sr)
        {
            IList<DirectionsFeature> ret = new List<DirectionsFeature>();

            foreach (object feature in features)
            {
                var featureAttributes = feature as IDictionary<string, object>;

                var f = featureAttributes.FromJsonDictionary(sr, null);

                if (f.Attributes.ContainsKey("TimeWindowStart"))
                {
                    double time = Convert.ToDouble(f.Attributes["TimeWindowStart"]);
                    if (time != BeginningOfTime)
                    {
                        f.Attributes["TimeWindowStart"] = OnlineRouteTask.ConvertToDateTime(time).ToLocalTime();
                    }
                }

                if (f.Attributes.ContainsKey("TimeWindowEnd"))
                {
                    double time = Convert.ToDouble(f.Attributes["TimeWindowEnd"]);
                    if (time != BeginningOfTime)
                    {
                        f.Attributes["TimeWindowEnd"] = OnlineRouteTask.ConvertToDateTime(time).ToLocalTime();
                    }
                }

                if (f.Attributes.ContainsKey("ArriveTime"))
                {
                    double time = Convert.ToDouble(f.Attributes["ArriveTime"]);
                    if (time != BeginningOfTime)
                    {
                        f.Attributes["ArriveTime"] = OnlineRouteTask.ConvertToDateTime(time).ToLocalTime();
                    }
                }

                if (f.Attributes.ContainsKey("DepartTime"))
                {
                    double time = Convert.ToDouble(f.Attributes["DepartTime"]);
                    if (time != BeginningOfTime)
                    {
                        f.Attributes["DepartTime"] = OnlineRouteTask.ConvertToDateTime(time).ToLocalTime();
                    }
                }

                IList<DirectionsEvent> events = null;
                if (featureAttributes.ContainsKey("events"))
                {
                    var jsonEvents = featureAttributes["events"] as IList<object>;
                    events = new List<DirectionsEvent>();
                    foreach (var jsonEvent in jsonEvents)
                    {
                        var jsonEventDict = jsonEvent as IDictionary<string, object>;
                        var stringList = new List<DirectionsString>();
                        foreach (var jsonString in jsonEventDict["strings"] as IList<object>)
                        {
                            stringList.Add(new DirectionsString((jsonString as IDictionary<string, object>)["stringType"] as string, (jsonString as IDictionary<string, object>)["string"] as string));
                        }

                        DateTime? eta = null;
                        if (jsonEventDict.ContainsKey("ETA"))
                        {
                            var etaDouble = Convert.ToDouble(jsonEventDict["ETA"]);
                            if (etaDouble != BeginningOfTime)
                            {
                                eta = OnlineRouteTask.ConvertToDateTime(etaDouble);
                                eta = eta.Value.ToLocalTime();
                            }
                        }

                        MapPoint point = null;
                        if (jsonEventDict.ContainsKey("point"))
                        {
                            var pointDict = jsonEventDict["point"] as IDictionary<string, object>;
                            var x = Convert.ToDouble(pointDict["x"]);
                            var y = Convert.ToDouble(pointDict["y"]);
                            point = new MapPoint(x, y, sr);
                        }

                        events.Add(new DirectionsEvent(stringList) { Eta = eta, Geometry = point });
                    }
                }

                if (featureAttributes.ContainsKey("strings"))
                {
                    var unparsedStrings = featureAttributes["strings"] as IList<object>;
                    var strings = new List<DirectionsString>();
                    foreach (var unparsedString in unparsedStrings)
                    {
                        var dicString = unparsedString as IDictionary<string, object>;
                        strings.Add(new DirectionsString(dicString["stringType"] as string, dicString["string"] as string));
                    }

                    ret.Add(
                        new DirectionsFeature()
                        {
                            Feature = f,
                            Strings = strings,
                            Events = events
                        });
                }
                else
                {
                    ret.Add(
                        new DirectionsFeature()
                        {
                            Feature = f,
                            Strings = null,
                            Events = events
                        });
                }
            }

            return ret;
        }

        internal static RouteResult DeserializeRouteResults(NetworkDescription networkDescription, string result, OnlineRouteParameters parameters)
        {
            var routeResult = new RouteResult();

            var dictionary = new JsonDictionary(result);
            if (dictionary != null)
            {
                string timeAttribute, lengthAttribute;
                networkDescription.GetTimeAndLengthAttributes(parameters, out timeAttribute, out lengthAttribute);

                IReadOnlyList<Feature> stops = JsonToFeatureSet(dictionary, "stops", Geometry.GeometryType.Point);

                foreach (Feature feature in stops)
                {
                    routeResult.UpdateStopAttributesForResult(networkDescription, feature.Attributes, parameters);
                }

                var stopTimes = routeResult.GetStopTimes(stops, timeAttribute);
                IList<Route> routes = null;
                if (dictionary.ContainsKey("routes"))
                {
                    routes = routeResult.DeserializeRoutes(networkDescription, dictionary["routes"] as IDictionary<string, object>, parameters, stopTimes);
                }

                // deserialize directions if they were found
                if (dictionary.ContainsKey("directions"))
                {
                    var serializedDirections = dictionary["directions"] as IList<object>;

                    int i = 0;
                    foreach (var serializedDirection in serializedDirections)
                    {
                        // The routeId of the directions will match the index of the corresponding route
                        var directionAttributes = serializedDirection as IDictionary<string, object>;
                        var spatialRef = routes != null ? routes[i].RouteFeature.Geometry.SpatialReference : parameters.OutSpatialReference;

                        if (routes == null)
                        {
                            routes = new List<Route>(serializedDirections.Count);
                        }

                        if (routes.Count <= i)
                        {
                            // The routes object would only be null if ReturnRoutes was false.  In this case, no routes were returned
                            // but directions are.  Create an empty route with the route id.
                            routes.Add(new Route());
                        }

                        var route = routes[i];

                        // The route deserialized from the routes key will not have this set unless ReturnRoutes was true
                        if (route.RouteID == 0 && directionAttributes.ContainsKey("routeId"))
                        {
                            route.RouteID = Convert.ToInt32(directionAttributes["routeId"], CultureInfo.InvariantCulture);
                        }

                        // The route returned from the /solveRoute endpoint does not have these values set, needs to be deserialized
                        if (string.IsNullOrEmpty(route.RouteName) && directionAttributes.ContainsKey("routeName"))
                        {
                            route.RouteName = directionAttributes["routeName"] as string;
                        }

                        if (directionAttributes.ContainsKey("summary"))
                        {
                            // read the summary
                            var summary = directionAttributes["summary"] as IDictionary<string, object>;

                            // get the route envelope
                            if (summary.ContainsKey("envelope"))
                            {
                                var obj = (JsonDictionary)summary["envelope"];
                                route.Envelope = (Envelope)Geometry.Geometry.FromJson(obj.Stringify());
                            }

                            if (route.TotalTime == default(TimeSpan) && summary.ContainsKey("totalDriveTime"))
                            {
                                // this value is in minutes, not the units selected by the user
                                route.TotalTime = TimeSpan.FromMinutes(Convert.ToDouble(summary["totalDriveTime"]));
                            }

                            if (route.GetTotalLength(LinearUnits.Miles) == 0 && summary.ContainsKey("totalLength"))
                            {
                                route.SetTotalLength(Convert.ToDouble(summary["totalLength"]), parameters.DirectionsLengthUnit);
                            }
                        }

                        if (directionAttributes.ContainsKey("features"))
                        {
                            // read the directions for this route
                            var directions = new List<RouteDirection>();
                            var serializedFeatures = directionAttributes["features"] as IList<object>;
                            foreach (var ddf in DecodeFeatures(serializedFeatures, spatialRef))
                            {
                                RouteDirection directionsAttributes = GraphicToDirections(ddf.Feature, parameters.DirectionsLengthUnit);
                                directionsAttributes.DirectionsStrings = ddf.Strings == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<DirectionsString>(ddf.Strings);
                                directionsAttributes.Events = ddf.Events == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<DirectionsEvent>(ddf.Events);
                                directions.Add(directionsAttributes);
                            }

                            route.RouteDirections = new System.Collections.ObjectModel.ReadOnlyCollection<RouteDirection>(directions);
                        }

                        ++i;
                    }
                }

                routeResult.Routes = new System.Collections.ObjectModel.ReadOnlyCollection<Route>(routes ?? new List<Route>());

                // If the request was ReturnStops=true, return the stops with the result here.
                // Without this, Stops would only be able to be accessed if ReturnRoutes was true.
                // If not, stops will remain part of the Route objects.
                if (parameters.ReturnStops)
                {
                    routeResult.Stops = new System.Collections.ObjectModel.ReadOnlyCollection<Feature>(stops.Cast<Feature>().ToList());
                }

                // Returned barrier point features will contain the added time if the request was returned with ReturnBarriers = true
                if (dictionary.ContainsKey("barriers"))
                {
                    routeResult.PointBarriers = JsonToFeatureSet(dictionary, "barriers", Geometry.GeometryType.Point);
                    foreach (Feature pointBarrier in routeResult.PointBarriers)
                    {
                        routeResult.UpdateBarrierAttributesForResult(pointBarrier.Attributes, timeAttribute, "AddedTime");
                    }
                }

                // Returned barrier polyline features will contain the scaled time if the request was returned with ReturnBarriers = true
                if (dictionary.ContainsKey("polylineBarriers"))
                {
                    routeResult.PolylineBarriers = JsonToFeatureSet(dictionary, "polylineBarriers", Geometry.GeometryType.Polyline);
                    foreach (Feature polylineBarrier in routeResult.PolylineBarriers)
                    {
                        routeResult.UpdateBarrierAttributesForResult(polylineBarrier.Attributes, timeAttribute, "ScaledTime");
                    }
                }

                // Returned barrier polygon features will contain the scaled time if the request was returned with ReturnBarriers = true
                if (dictionary.ContainsKey("polygonBarriers"))
                {
                    routeResult.PolygonBarriers = JsonToFeatureSet(dictionary, "polygonBarriers", Geometry.GeometryType.Polygon);
                    foreach (Feature polygonBarrier in routeResult.PolygonBarriers)
                    {
                        routeResult.UpdateBarrierAttributesForResult(polygonBarrier.Attributes, timeAttribute, "ScaledTime");
                    }
                }

                if (dictionary.ContainsKey("messages"))
                {
                    var messages = new List<Message>();
                    foreach (var obj in dictionary["messages"] as IEnumerable)
                    {
                        messages.Add(Message.FromJsonDictionary((JsonDictionary)obj));
                    }

                    routeResult.Messages = new System.Collections.ObjectModel.ReadOnlyCollection<Message>(messages);
                }
            }

            return routeResult;
        }

        private object GetDefaultCostValForBarrier(string costAttribute)
        {
            switch (costAttribute)
            {
                case "AddedTime":
                    return 0;
                case "ScaledTime":
                    return 1;
                default:
                    return null;
            }
        }

        private void UpdateBarrierAttributesForResult(IDictionary<string, object> barrierAttributes, string timeAttribute, string barrierAttributeName)
        {
            var addedCosts = GetAddedCostAttributes(barrierAttributes);

            if (!string.IsNullOrEmpty(timeAttribute))
            {
                var timeAttributeCost = addedCosts.ContainsKey(timeAttribute) ? (object)addedCosts[timeAttribute] : GetDefaultCostValForBarrier(barrierAttributeName);
                barrierAttributes.Add(barrierAttributeName, timeAttributeCost);
            }

            barrierAttributes.Add("AddedCost", addedCosts);
        }

        private static readonly List<Tuple<LinearUnit, string>> _directionsUnitsConvert = new List<Tuple<LinearUnit, string>>()
        {
            new Tuple<LinearUnit, string>(LinearUnits.Feet, "Feet"),
            new Tuple<LinearUnit, string>(LinearUnits.Miles, "Miles"),
            new Tuple<LinearUnit, string>(LinearUnits.Meters, "Meters"),
            new Tuple<LinearUnit, string>(LinearUnits.Kilometers, "Kilometers"),
        };

        private static RouteDirection GraphicToDirections(Feature f, LinearUnit directionUnit)
        {
            var direction = new RouteDirection();

            if (f.Attributes.ContainsKey("length"))
            {
                double length = Convert.ToDouble(f.Attributes["length"], CultureInfo.InvariantCulture);
                direction.SetLength(length, directionUnit);
            }

            if (f.Attributes.ContainsKey("time"))
            {
                double time = Convert.ToDouble(f.Attributes["time"], CultureInfo.InvariantCulture);
                direction.Time = TimeSpan.FromMinutes(time);
            }

            if (f.Attributes.ContainsKey("text"))
            {
                direction.Text = f.Attributes["text"].ToString();
            }

            if (f.Attributes.ContainsKey("ETA"))
            {
                double etaDouble = Convert.ToDouble(f.Attributes["ETA"]);
                if (etaDouble == BeginningOfTime)
                {
                    direction.Eta = null;
                }
                else
                {
                    direction.Eta = OnlineRouteTask.ConvertToDateTime(Convert.ToDouble(f.Attributes["ETA"]));
                    direction.Eta = direction.Eta.Value.ToLocalTime();
                }
            }

            if (f.Attributes.ContainsKey("maneuverType"))
            {
                direction.ManeuverType = f.Attributes["maneuverType"].ToString().ToRouteManeuverType();
            }

            direction.Geometry = f.Geometry;

            // if the maneuver type is STOP or DEPART, represent the geometry as a point
            if (direction.ManeuverType == RouteManeuverType.Depart || direction.ManeuverType == RouteManeuverType.Stop)
            {
                var line = f.Geometry as Polyline;
                if (line != null && line.Parts.Count > 0 && line.Parts[0].Count > 0)
                {
                    direction.Geometry = line.Parts[0].StartPoint;
                }
            }

            return direction;
        }

        private TimeSpan GetDuration(double value, AttributeUnit units)
        {
            TimeSpan duration = TimeSpan.Zero;
            switch (units)
            {
                case AttributeUnit.Minutes:
                    duration = TimeSpan.FromMinutes(value);
                    break;
                case AttributeUnit.Hours:
                    duration = TimeSpan.FromHours(value);
                    break;
                case AttributeUnit.Seconds:
                    duration = TimeSpan.FromSeconds(value);
                    break;
                default:
                    throw new ArgumentException(Properties.Resources.GetString("Generic_InternalError"));
            }

            return duration;
        }

        private static SpatialReference DeserializeSpatialReference(IDictionary<string, object> dictionary)
        {
            if (dictionary.ContainsKey("spatialReference"))
            {
                var spatialRefrence = dictionary["spatialReference"] as IDictionary<string, object>;

                // check for wkid
                if (spatialRefrence.ContainsKey("wkid"))
                {
                    int wkid = Convert.ToInt32(spatialRefrence["wkid"]);
                    return SpatialReference.Create(wkid);
                }
                else if (spatialRefrence.ContainsKey("wkt"))
                {
                    string wkText = spatialRefrence["wkt"].ToString();
                    return SpatialReference.Create(wkText);
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }
    }
}
