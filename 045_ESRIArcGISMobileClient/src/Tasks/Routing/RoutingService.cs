using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.DataProducts.StreetMapData;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Router;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using Coordinate = ESRI.ArcGIS.Mobile.Geometries.Coordinate;
using System;
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    /// <summary>
    /// Implementation of IRoutingService using the Router assembly.
    /// </summary>
    public class RoutingService : IRoutingService, IDisposable
    {
        IRouter _router;
        StreetMapDataset _smd;
        string _streetmapDatasetPath;
        int _streetMapTolerance;

        string _rsFilePathName;
        readonly string _rsFileName = "streets.rs";

        string _navmapFilePathName;
        readonly string _navmapFileName = "_Map.navmap";

        #region public interface

        /// <summary>
        /// Initializes a new instance of a RoutingService.
        /// </summary>
        /// <param name="streetmapDatasetPath">
        /// Specifies the path of the directory where routing service files are located.
        /// </param>
        /// <param name="streetMapTolerance">StreetMapTolerance</param>
        public RoutingService(string streetmapDatasetPath, int streetMapTolerance)
        {
            // The path is kept so the file names below can be combined with it; neither file has
            // to exist at this point.
            _streetmapDatasetPath = streetmapDatasetPath;
            _streetMapTolerance = streetMapTolerance;

            _rsFilePathName = Path.Combine(_streetmapDatasetPath, _rsFileName);
            _navmapFilePathName = Path.Combine(_streetmapDatasetPath, _navmapFileName);

            // Open only probes the data so IsValid can be set, and Close releases it again, so the
            // router is built lazily on the first CalculateRoute.
            IsValid = Open();
            Close();
        }
        /// <summary>
        /// Performs a route calculation using the stops provided.
        /// </summary>
        /// <param name="stops">
        /// The stops to calculate a route.
        /// </param>
        /// <returns>
        /// Returns a RoutingResult containing information on the calculated route.
        /// </returns>
        public RoutingResult CalculateRoute(StopsCollection stops)
        {
            var result = new RoutingResult();
            // Set units used for directions
            if (!IsValid) throw new Exception("invalid routing service.");
            // Open leaves _router null when the router file is missing or creation throws; IsValid
            // was checked just above, so a null here means the data became unusable after
            // construction.
            if (_router == null) Open();
            var formatString = String.Empty;
            // Directions lengths follow the user's unit system; the same setting later decides
            // yards versus meters in GetDistance, so both must read it.
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Imperial)
            {
                _router.RouterSetup.DirectionsLengthUnits =
                    esriSMDirectionsLengthUnits.esriSMDirectionsMiles;
                formatString = Resources.Miles;
            }
            else
            {
                _router.RouterSetup.DirectionsLengthUnits =
                    esriSMDirectionsLengthUnits.esriSMDirectionsKilometers;
                formatString = Resources.Kilometers;
            }

            // Add stops to router stops
            var routerStops = new StopCollectionClass();
            foreach (Stop stop in stops)
            {
                // Remember to convert to WGS84 if necessary
                Coordinate coordinateWgs84;
                // The router and street dataset work in WGS84, so map coordinates are projected
                // before use and skipped when the map is already WGS84.
                if (MobileApplication.Current.Map.SpatialReference.FactoryCode != SpatialReference.Wgs84Code)
                {
                    coordinateWgs84 = MobileApplication.Current.Map.SpatialReference.ToWgs84(stop.Coordinate);
                }
                else
                {
                    coordinateWgs84 = stop.Coordinate;
                }
                var succeeded = true;

                // get the description of the stop if it is null or emtpy
                if (string.IsNullOrEmpty(stop.Description))
                {
                    // The lookup runs for every stop, even one with a description, because its
                    // success flag decides whether that stop can be routed at all.
                    stop.Description = MobileApplication.Current.RoutingService.ReverseGeocode(coordinateWgs84,
                                                                                               ref succeeded);
                }
                else
                {
                    MobileApplication.Current.RoutingService.ReverseGeocode(coordinateWgs84, ref succeeded);
                }

                // if we didn't find a location we return an empty result
                if (succeeded == false)
                {
                    // A single stop that cannot be located abandons the whole route; the result
                    // then has no Summary and no Directions list.
                    return new RoutingResult();
                }

                var router_stop = new StopClass
                {
                    SearchTolerance = MobileApplication.Current.Settings.StreetMapTolerance,
                    Point = new PointClass {X = coordinateWgs84.X, Y = coordinateWgs84.Y}
                };

                routerStops.Add(router_stop);
            }

            // Perform Route Calculations
            var routerResult = _router.Solve(routerStops, null);

            // Gett total time and distance
            result.Summary = routerResult.Summary.TotalsText;

            // Compose directions list

            var directions = routerResult.Items;
            result.Directions = new List<Direction>();
            for (var i = 0; i < directions.Count; i++)
            {
                var routerDirection = directions[i];
                result.Directions.Add(GetDirection(routerDirection));
            }
            // With more than one direction, the first item gets a start flag and the last an end
            // flag, replacing their maneuver icons.
            if (result.Directions.Count > 1)
            {
                result.Directions[0].ManeuverTypeIcon = GetManuverTypeIcon("FlagGreen36");
                // directions.Count equals result.Directions.Count, since one Direction was added
                // per router item.
                result.Directions[directions.Count - 1].ManeuverTypeIcon = GetManuverTypeIcon("FlagRed36");
            }

            // Return RoutingResult
            return result;
        }
        /// <summary>
        /// Gets whether the routing service data could be opened successfully.
        /// </summary>
        public bool IsValid { get; private set; }
        /// <summary>
        /// Finds the location label for the given WGS84 coordinate.
        /// </summary>
        /// <param name="coordinateWgs84">The coordinate in WGS84.</param>
        /// <param name="succeeded">Set to false if the lookup failed.</param>
        /// <returns>The location label, or the coordinate text if no label was found.</returns>
        public string ReverseGeocode(Coordinate coordinateWgs84, ref bool succeeded)
        {
            // Defaults to true so only an exception from opening the dataset or from the lookup
            // reports failure.
            succeeded = true;

            // initialize this so if we succeed but don't get a result, we display this
            string unknownLocation = string.Format("{0:0.00000} {1:0.00000}", coordinateWgs84.Y, coordinateWgs84.X);

            try
            {
                if (_smd == null)
                {
                    // The street dataset is opened once and reused across calls until Close or
                    // Dispose releases it.
                    _smd = new StreetMapDataset(_navmapFilePathName);
                    _smd.Open();
                }

                // The tolerance is multiplied by 0.3048, the feet-to-meters factor, and rounded; a
                // tolerance of 100 gives 30.
                Location l = _smd.FindLocation(coordinateWgs84, Convert.ToInt32(_streetMapTolerance * 0.3048));
                unknownLocation = l.Label;
            }
            catch (Exception)
            {
                succeeded = false;
            }

            return unknownLocation;
        }
        #endregion

        #region helper methods
        Direction GetDirection(IDirection dir)
        {
            var direction = new Direction
            {
                DriveText = dir.DriveText,
                StreetName = dir.StreetName,
                Text = dir.Text,
                TurnAngle = dir.TurnAngle,
                ManeuverTypeIcon = GetManuverTypeIcon(dir.ManeuverType.ToString()),
            };

            // Shape points come back in WGS84 and are projected to the map's reference so the
            // route draws on the map.
            direction.Geometry = GetGeometry(dir.Shape);
            direction.Distance = GetDistance(dir.Length);
            return direction;
        }
        Polyline GetGeometry(IPointCollection points)
        {
            var cc = new CoordinateCollection();
            for (int i = 0; i < points.Count; i++)
            {
                var p = new Coordinate(points[i].X, points[i].Y);
                Coordinate converted;
                if (MobileApplication.Current.Map.SpatialReference.FactoryCode != SpatialReference.Wgs84Code)
                {
                    converted = MobileApplication.Current.Map.SpatialReference.FromWgs84(p);
                }
                else
                {
                    converted = p;
                }
                cc.Add(converted);
            }
            return new Polyline(cc);
        }
        /// <summary>
        /// Sames as CompleteDirections.aspx 'getManeuverTypeIcon'
        /// </summary>
        /// <param name="fileName">The file name of the image</param>
        /// <returns>The image for the direction arrow.</returns>
        BitmapImage GetManuverTypeIcon(string fileName)
        {
            var converter = new BitmapImage();
            // Icons are looked up by name as embedded PNG resources; a name with no matching image
            // fails when the image is loaded.
            string uridir = "pack://application:,,,/ESRI.ArcGIS.Mobile.Client;Component/Images/";
            string iconurl = String.Format("{0}{1}.png", uridir, fileName);
            converter.BeginInit();
            converter.UriSource = new Uri(iconurl);
            converter.EndInit();
            return converter;
        }
        /// <summary>
        /// Sames as CompleteDirections.aspx 'getDistance'
        /// </summary>
        /// <param name="length">The length in directions units.</param>
        /// <returns>The formatted distance.</returns>
        string GetDistance(double length)
        {
            // A zero length yields an empty string rather than "0 miles".
            if (length == 0) return String.Empty;
            // Lengths under one unit switch to the small unit: 0.5 miles gives "880 Yards", 0.25
            // km gives "250 Meters".
            if (length < 1)
            {
                if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Imperial)
                {
                    return string.Format("{0} {1}", Math.Round(length * 1760, 0), Resources.Yards);
                }
                return string.Format("{0} {1}", Math.Round(length * 1000, 0), Resources.Meters);
            }
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Imperial)
            {
                return string.Format("{0} {1}", Math.Round(length, 2), Resources.Miles);
            }
            return string.Format("{0} {1}", Math.Round(length, 2), Resources.Kilometers);
        }

        /// <summary>
        /// Attempt to establish connection with the specified routing service file
        /// </summary>
        bool Open()
        {
            // The router file must exist; otherwise the service is invalid no matter what state
            // the router is in.
            if (!File.Exists(_rsFilePathName)) return false;
            // An already created router is reused, so calling Open repeatedly is cheap.
            if (_router != null) return true;

            // Connect to data and return IRouter interface
            try
            {
                var rf = new RouterFactoryClass();
                _router = rf.CreateRouter(_rsFilePathName);
            }
            catch (Exception)
            {
                if (_router != null)
                {
                    _router = null;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Dispose of any unmanaged resources
        /// </summary>
        void Close()
        {
            // The router is only dropped, not closed; the street dataset gets an explicit Close.
            _router = null;

            if (_smd != null)
            {
                _smd.Close();
                _smd = null;
            }
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only the managed disposal path releases anything; there is no finalizer calling this
            // with false.
            if (!disposing) return;
            _router = null;
            if (_smd != null)
            {
                _smd.Close();
                _smd = null;
            }
        }
        #endregion
    }
}
