using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    /// <summary>
    /// Property that returns the current GPS point
    /// </summary>
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)] 
    static class GPSLocation
    {
        /// <summary>
        /// GPSLocation property returns the current coordinates of the GPS
        /// </summary>
        [ESRI.ArcGISExplorer.Internal.InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static Point GPSLocationPoint
        {
            get
            {
                Graphic _gpsGraphic = AppCore.GPSGraphic;
                if (_gpsGraphic != null)
                {
                    // This returns null when there is no GPS graphic, and also when the graphic's
                    // geometry is not a Point.
                    Point _p = _gpsGraphic.Geometry as Point;
                    return _p;
                }
                else
                    return null;
            }
        }
    }
    /// <summary>
    /// This class exposes helper methods that write the coordinates of a GPS point into the popup of its note
    /// </summary>
    /// <remarks>
    /// The popup content is formatted according to the current display units of the map view
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never), ESRI.ArcGISExplorer.Internal.InternalUseOnly] // internal use only
    static class GPSHelper
    {
        /// <summary>
        /// This method writes the coordinates, elevation and capture time of a note's point graphic into the note's popup
        /// </summary>
        public static void SystemCoordinatesStrings(ESRI.ArcGISExplorer.Mapping.Note note, ESRI.ArcGISExplorer.Mapping.Graphic graphic)
        {
            string strLat = "";
            string strLon = "";
            string strMGRS = "";
            string strUSNG = "";

            Point _point = note.Graphic.Geometry as Point;
            // Elevation is converted from meters to feet when the view is not metric. For example,
            // 100 m becomes 328.084 ft. It is always shown with three decimals.
            double _z = MapView.ActiveView.MetricUnits ? Convert.ToDouble(_point.Z, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(_point.Z * 3.2808399, System.Globalization.CultureInfo.InvariantCulture);
            string _uom = MapView.ActiveView.MetricUnits ? Resources.Meters : Resources.Feet;
            switch (MapView.ActiveView.DisplayUnits)
            {
                // The MGRS and USNG cases write their own popup content and return early, so the
                // latitude/longitude layout at the end is only built for the other units.
                case DisplayUnits.MGRS:
                    GPSHelper.SetMGRSCoordinatesForPoint(_point.X, _point.Y, out strMGRS);
                    note.Popup.Content = (Resources.MGRS + ": " + strMGRS + "<br>" + Resources.Elevation + " " + _z.ToString("F03") + " " + _uom + "<br>" + Resources.GPSDateTime + " " + GPSHelper.CaptureTime(graphic));
                    return;
               case DisplayUnits.USNG:
                    GPSHelper.SetUSNGCoordinatesForPoint(_point.X, _point.Y, out strUSNG);
                    note.Popup.Content = (Resources.USNG + ": " + strUSNG + "<br>" + Resources.Elevation + " " + _z.ToString("F03") + " " + _uom + "<br>" + Resources.GPSDateTime + " " + GPSHelper.CaptureTime(graphic));
                    return;
               case DisplayUnits.DegreesMinutesSeconds:
                    strLon = Unit.LongitudeToString(_point.X, DegreesMinuteSecondFormat.DegreesMinutesSeconds);
                    strLat = Unit.LatitudeToString(_point.Y, DegreesMinuteSecondFormat.DegreesMinutesSeconds);
                    break;
                case DisplayUnits.DecimalDegrees:
                    strLon = Unit.LongitudeToString(_point.X, DegreesMinuteSecondFormat.DecimalDegrees);
                    strLat = Unit.LatitudeToString(_point.Y, DegreesMinuteSecondFormat.DecimalDegrees);
                    break;
                case DisplayUnits.DegreesDecimalMinutes:
                    strLon = Unit.LongitudeToString(_point.X, DegreesMinuteSecondFormat.DegreesDecimalMinutes);
                    strLat = Unit.LatitudeToString(_point.Y, DegreesMinuteSecondFormat.DegreesDecimalMinutes);
                    break;
                case DisplayUnits.DegreesMinutesDecimalSeconds:
                    strLon = _point.X.ToString(); // defaults to decimal degrees
                    strLat = _point.Y.ToString(); // defaults to decimal degrees
                    break;
                case DisplayUnits.TwoDCoordinateSystem:
                    // Projecting to the display coordinate system can give NaN for a point outside
                    // that system's bounds. Only X is tested, and both strings then get the
                    // out-of-bounds text.
                    _point = GeometryOperations.Project(_point, MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem) as Point;

                    if (!double.IsNaN(_point.X))
                    {
                        strLon = _point.X.ToString("f02");
                        strLat = _point.Y.ToString("f02");
                    }
                    else
                    {
                        strLon = Properties.Resources.OutsideCoordinateSystemBounds;
                        strLat = Properties.Resources.OutsideCoordinateSystemBounds;
                    }
                    break;
            }

            // Any display unit not handled by the switch leaves the latitude and longitude strings
            // empty, but elevation and time are still written.
            note.Popup.Content = (Resources.LatMatch6 + " " + strLat + "<br>" + Resources.LonMatch7 + " " + strLon + "<br>" + Resources.Elevation + " " + _z.ToString("F03") + " " + _uom + "<br>" + Resources.GPSDateTime + " " + GPSHelper.CaptureTime(graphic));
        }
        /// <summary>
        /// Converts the current XY geometry of the graphic to MGRS coordinates
        /// </summary>
        private static void SetMGRSCoordinatesForPoint(double X, double Y, out string MGRS)
        {
            // LatLonToMGRS takes latitude first, so Y is passed before X.
            MGRS = ESRI.ArcGISExplorer.Geometry.Unit.LatLonToMGRS(Y, X);
        }
        /// <summary>
        /// Converts the current XY geometry of the graphic to USNG coordinates
        /// </summary>
        private static void SetUSNGCoordinatesForPoint(double X, double Y, out string USNG)
        {
            USNG = ESRI.ArcGISExplorer.Geometry.Unit.LatLonToUSNG(Y, X);
        }
        /// <summary>general purpose method to translate the string time (UTC) to the current time zone of the display and format it.  
        /// The output string holds the date and time on its first line and the time zone on its second line
        /// </summary>
        private static string CaptureTime(Graphic graphic)
        {
            GPSProperties gpsprops = graphic.Tag as GPSProperties;
            // The tag must be GPSProperties, and UTC must have at least six characters in HHMMSS
            // form. Only the time of day is kept, not the capture date.
            string _UTC = gpsprops.UTC; // this is the HHMMSS of a UTC time formatted and stored at the moment the satellite GPS signal is captured
            // split the HHMMSS string
            int _UTCHour = Convert.ToInt16(_UTC.Substring(0, 2));
            int _UTCMinute = Convert.ToInt16(_UTC.Substring(2, 2));
            int _UTCSecond = Convert.ToInt16(_UTC.Substring(4, 2));
            // calculate your time zone, with an offset determined by daylight saving time or not
            TimeZone _tz = System.TimeZone.CurrentTimeZone; // determine timezone for user's display (must be the display machine to follow translation)
            DateTime _time = DateTime.Now; // Datetime _time is used just to determine which time zone is needed for the offset
            // The offset is taken for the current moment, not the capture moment, so the daylight
            // saving state used is today's.
            TimeSpan _offset = _tz.GetUtcOffset(_time);
            // add the offset to the captured UTC time
            _UTCHour += _offset.Hours;
            _UTCMinute += _offset.Minutes;
            if (_UTCMinute < 0) { _UTCMinute += 60; _UTCHour--; }
            else if (_UTCMinute > 59) { _UTCMinute -= 60; _UTCHour++; }
            if (_UTCHour < 0)
                _UTCHour += 24;
            else if (_UTCHour > 23)
                _UTCHour -= 24;
            System.Globalization.CultureInfo _cp = System.Globalization.CultureInfo.CurrentUICulture;
            // The date is always today's local date, even when wrapping the hour moved the time
            // across midnight.
            DateTime _activeTime = new DateTime(_time.Year, _time.Month, _time.Day, _UTCHour, _UTCMinute, _UTCSecond);
            string _timeString = _activeTime.ToString(_cp.DateTimeFormat.FullDateTimePattern); // assigns a local time based on the UTC converted time above, _timeString will be fed to the popup window
            // The hour argument is not read by TimeZone, which always describes the zone as it is
            // right now.
            _timeString = _timeString + "\r\n" + TimeZone(_UTCHour); // time zone text is split onto a second line
            return _timeString;
        }
        // purpose of this method is to supply a string that names the local time zone 
        private static string TimeZone(int hour)
        {
            System.TimeZone _tz = System.TimeZone.CurrentTimeZone; // time zone assignments
            DateTime _time = DateTime.Now;
            TimeSpan _offset = _tz.GetUtcOffset(_time);
            // The label shows the offset followed by the daylight name or the standard name, for
            // example "(-05:00:00) Eastern Standard Time".
            if (_tz.IsDaylightSavingTime(_time))
                return "(" + string.Format("{0,0}{1}", "", _offset) + ") " + _tz.DaylightName; // time zone offset UTC to local time time methods
            else
                return "(" + string.Format("{0,0}{1}", "", _offset) + ") " + _tz.StandardName;
        }
    }
}
