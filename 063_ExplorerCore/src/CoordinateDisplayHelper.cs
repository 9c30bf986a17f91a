/*
 * Turns map points into display strings in the active view's coordinate format and parses typed
 * coordinate text back into points. PointToCoordinatePairString joins one or two calls to
 * PointToSingleCoordinateString with the current culture's list separator. The single-value method
 * first reprojects the point: to the display coordinate system for TwoDCoordinateSystem, and to
 * the point's base geographic system for every other unit. TryParseCoordinateString chooses a
 * parser from MapView.ActiveView.DisplayUnits and falls back to Location.Parse when that parser
 * fails or the unit has no parser of its own.
 */
using System;
using System.Linq;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using System.Threading;

namespace ExplorerCore
{
    class CoordinateDisplayHelper
    {
        /// <summary>
        /// Neutral is passed for MGRS and USNG, where the whole grid reference is one string;
        /// elsewhere any value other than Longitude selects the Y coordinate.
        /// </summary>
        internal enum CoordinateType
        {
            Latitude,
            Longitude,
            Neutral,
        }

        internal static string PointToSingleCoordinateString(DisplayUnits displayUnits, Point point, CoordinateType type)
        {
            string str = string.Empty;

            // Degree and grid formats need latitude and longitude, so every unit except
            // TwoDCoordinateSystem projects to the geographic system underlying the point's own
            // coordinate system.
            if (displayUnits == DisplayUnits.TwoDCoordinateSystem)
            {
                point = GeometryOperations.Project(point, MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem) as Point;
            }
            else
            {
                point = GeometryOperations.Project(point, point.CoordinateSystem.BaseGeographicCoordinateSystem) as Point;
            }

            // An empty point after projection means the location cannot be expressed in the target
            // system, and the caller receives an exception instead of a string.
            if (point.IsEmpty)
            {
                throw new Exception("Invalid in coordinate system");
            }

            switch (displayUnits)
            {
                // Projected units are shown with two decimals, so 1234.567 becomes "1234.57"; the
                // DecimalDegrees case below keeps six decimals.
                case DisplayUnits.TwoDCoordinateSystem:
                    if (type == CoordinateType.Longitude)
                    {
                        str = point.X.ToString("F2");
                    }
                    else
                    {
                        str = point.Y.ToString("F2");
                    }
                    break;
                case DisplayUnits.DecimalDegrees:
                    if (type == CoordinateType.Longitude)
                    {
                        str = point.X.ToString("F6");
                    }
                    else
                    {
                        str = point.Y.ToString("F6");
                    }
                    break;
                case DisplayUnits.DegreesDecimalMinutes:
                    if (type == CoordinateType.Longitude)
                    {
                        str = Unit.LongitudeToString(point.X, DegreesMinuteSecondFormat.DegreesDecimalMinutes);
                    }
                    else
                    {
                        str = Unit.LatitudeToString(point.Y, DegreesMinuteSecondFormat.DegreesDecimalMinutes);
                    }
                    break;
                case DisplayUnits.DegreesMinutesDecimalSeconds:
                    if (type == CoordinateType.Longitude)
                    {
                        str = Unit.LongitudeToString(point.X, DegreesMinuteSecondFormat.DegreesMinutesDecimalSeconds);
                    }
                    else
                    {
                        str = Unit.LatitudeToString(point.Y, DegreesMinuteSecondFormat.DegreesMinutesDecimalSeconds);
                    }
                    break;
                case DisplayUnits.DegreesMinutesSeconds:
                    if (type == CoordinateType.Longitude)
                    {
                        str = Unit.LongitudeToString(point.X, DegreesMinuteSecondFormat.DegreesMinutesSeconds);
                    }
                    else
                    {
                        str = Unit.LatitudeToString(point.Y, DegreesMinuteSecondFormat.DegreesMinutesSeconds);
                    }
                    break;
                // Grid conversions take latitude (Y) first and longitude (X) second, and they
                // ignore type.
                case DisplayUnits.MGRS:
                    str = Unit.LatLonToMGRS(point.Y, point.X);
                    break;
                case DisplayUnits.USNG:
                    str = Unit.LatLonToUSNG(point.Y, point.X);
                    break;
            }

            // Any unit not handled in the switch returns an empty string.
            return str;
        }

        internal static string PointToCoordinatePairString(DisplayUnits displayUnits, Point point)
        {
            string str = string.Empty;

            // The culture's list separator keeps the pair readable where the comma is a decimal
            // mark. For example, ";" can separate the two values in cultures that write decimals
            // with commas.
            string delimiter = Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;

            switch (displayUnits)
            {
                // The degree formats put latitude first, giving strings such as "12.345678,
                // -45.678901" when the separator is ",".
                case DisplayUnits.DecimalDegrees:
                case DisplayUnits.DegreesDecimalMinutes:
                case DisplayUnits.DegreesMinutesDecimalSeconds:
                case DisplayUnits.DegreesMinutesSeconds:
                    str = PointToSingleCoordinateString(displayUnits, point, CoordinateType.Latitude)
                        + delimiter + " " + PointToSingleCoordinateString(displayUnits, point, CoordinateType.Longitude);
                    break;
                case DisplayUnits.MGRS:
                case DisplayUnits.USNG:
                    str = PointToSingleCoordinateString(displayUnits, point, CoordinateType.Neutral);
                    break;
                // The default case covers TwoDCoordinateSystem and any other unit, and it puts X
                // before Y, the reverse of the degree formats.
                default:
                    str = PointToSingleCoordinateString(displayUnits, point, CoordinateType.Longitude)
                        + delimiter + " " + PointToSingleCoordinateString(displayUnits, point, CoordinateType.Latitude);
                    break;
            }

            return str;
        }

        /// <summary>
        /// Reads two numbers as X then Y in the display-unit coordinate system, the same system
        /// that PointToSingleCoordinateString projects to for TwoDCoordinateSystem.
        /// </summary>
        private static bool TryParseProjectionLatLon(string text, out Point point)
        {
            point = null;
            string delimiter = Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
            text = text.Trim();

            // Space-separated input gets the separator inserted at the first space, so with "," as
            // the separator "500 600" becomes "500, 600".
            if (text.Contains(" ") && !text.Contains(delimiter))
            {
                int index = text.IndexOf(" ");
                text = text.Insert(index, delimiter);
            }

            // The split uses only the first character of the separator, and exactly two tokens are
            // required, so "1,2,3" or a bare "500" is rejected.
            String[] tokens = text.Split(delimiter[0]);
            if (tokens == null || tokens.Length != 2)
            {
                return false;
            }

            double lat;
            double lon;
            try
            {
                lon = Convert.ToDouble(tokens[0].Trim());
                lat = Convert.ToDouble(tokens[1].Trim());
            }
            catch
            {
                return false;
            }

            point = new Point(lon, lat, MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem);
            if (point == null)
            {
                return false;
            }

            return true;
        }

        internal static bool TryParseCoordinateString(string coordinateText, out Point retPoint)
        {
            // Only TwoDCoordinateSystem, MGRS and USNG have dedicated parsers, and a failed
            // attempt breaks out to the general fallback below. The envelopes returned by the grid
            // parsers are not used.
            switch (MapView.ActiveView.DisplayUnits)
            {
                case DisplayUnits.TwoDCoordinateSystem:
                    if (TryParseProjectionLatLon(coordinateText, out retPoint) == true)
                    {
                        return true;
                    }
                    break;

                case DisplayUnits.MGRS:
                    Envelope mgrsEnv1;
                    if (Unit.TryParseMGRS(coordinateText, out retPoint, out mgrsEnv1) == true)
                    {
                        return true;
                    }
                    break;
                case DisplayUnits.USNG:
                    Envelope usngEnv;
                    if (Unit.TryParseUSNG(coordinateText, out retPoint, out usngEnv) == true)
                    {
                        return true;
                    }
                    break;
            }

            // Location.Parse is tried for every unit whose own parser did not succeed. Its point
            // is tagged with the geographic system underlying the current display coordinate
            // system, and a null result leaves retPoint null with a false return.
            Location loc = Location.Parse(coordinateText);
            if (loc != null)
            {
                retPoint = loc.ToPoint();
                retPoint.CoordinateSystem = MapView.ActiveView.MapDisplay.CurrentCoordinateSystem.BaseGeographicCoordinateSystem;
                return true;
            }

            retPoint = null;
            return false;
        }
    }
}
