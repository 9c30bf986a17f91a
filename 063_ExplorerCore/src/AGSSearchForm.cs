using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class Location
    {
        /// <summary>
        /// Read from the current thread's culture once, when the class is first used, so a later
        /// culture change on the thread is not picked up. Parse splits only on its first character,
        /// while ToString writes the whole string.
        /// </summary>
        static string _separator = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;

        /// <param name="lat">Latitude, Coordinate</param>
        /// <param name="lon">Longitude, Coordinate</param>
        public Location(Coordinate lat, Coordinate lon)
        {
            Latitude = lat;
            Longitude = lon;
        }

        public Coordinate Latitude { get; set; }
        public Coordinate Longitude { get; set; }

        /// <summary>
        /// Returns null when the text does not split into exactly two parts or when either part
        /// fails to parse. Example with a comma separator: "34.5 -117.2" has no comma, so one is
        /// inserted to give "34.5, -117.2". That splits into "34.5" and " -117.2"; the first parses
        /// as latitude, so the second is read as longitude.
        /// </summary>
        public static Location Parse(string text) 
        {
            bool isLonFirst = false;

            text = text.Trim();

            // handle situations where there is a space, but not separator
            if( text.Contains(" ") && !text.Contains(_separator) )
            {
                // put in separator
                int ind = text.IndexOf(" ");
                // The separator goes at the index of the first space, so it lands before that
                // space and the space stays in the second part. Any later spaces also remain in
                // the second part for the coordinate parsers to handle, e.g. "34 30 N 117 W"
                // becomes "34" and " 30 N 117 W".
                text = text.Insert(ind, _separator);
            }

            // split into array of 2
            string[] parts = text.Split(_separator[0]);

            // Text with more than one separator, or with none even after the insertion above (such
            // as a lone "34.5"), is rejected here.
            if (parts == null || parts.Length != 2)
                return null;

            // Parse again, looking for case where longitude put in latitude position
            Coordinate lat = Coordinate.ParseLatitude(parts[0].Trim());
            // A latitude parse fails on values outside ±90, so "-117.2, 34.5" fails on its first
            // half and is retried with the halves swapped. When both halves fit in ±90, as in "10,
            // 20", the first half is always taken as latitude.
            if (lat == null)
            {
                lat = Coordinate.ParseLatitude(parts[1].Trim());
                if (lat == null)
                    return null;
                // The parts were reversed, longitude first, so longitude is read from parts[0].
                isLonFirst = true;
            }

            Coordinate lon;
            // Longitude comes from whichever half was not used for latitude. That half is passed
            // untrimmed and ParseLongitude trims it itself before parsing.
            if (isLonFirst)
            {
                lon = Coordinate.ParseLongitude(parts[0]);
            }
            else
            {
                lon = Coordinate.ParseLongitude(parts[1]);
            }

            if (lat != null && lon != null)
            {
                return new Location(lat, lon);
            }

            return null;
        }

        public override string ToString()
        {
            // Falls back to the default object text when either coordinate is missing.
            if (Latitude == null || Longitude == null)
                return base.ToString();

            return Latitude.ToString() + _separator + " " + Longitude.ToString();
        }

        /// <summary>
        /// Returns null when either coordinate is missing. Otherwise it passes latitude, then
        /// longitude, as signed decimal degrees, with South and West negative.
        /// </summary>
        public ESRI.ArcGISExplorer.Geometry.Point ToPoint()
        {
            if (Latitude == null || Longitude == null)
                return null;
            return ESRI.ArcGISExplorer.Geometry.Point.CreateFromLatitudeLongitude(Latitude.ToDouble(), Longitude.ToDouble());
        }
    }

    /// <summary>
    /// One angle stored as whole degrees, whole minutes held in a double, fractional seconds and a
    /// hemisphere. After parsing, the numeric parts are non-negative and the sign lives only in
    /// CoordinateDirection.
    /// </summary>
    internal class Coordinate
    {
        // Each enum equals a number for easy storage and comparison 
        public enum Direction
        {
            Unknown = 0, North, South, East, West
        };

        public int Degrees { get; set; }
        public double Minutes { get; set; }
        public double Seconds { get; set; }
        public Direction CoordinateDirection { get; set; }
        /// <summary>
        /// Returns null for unparsable text, for text containing Unit's east or west strings, or
        /// for values outside -90..90. Text with several tokens is handled in one of two ways. A
        /// hemisphere letter plus one number is rewritten by Check4SpecialCase. Anything else goes
        /// to Unit.StringToLatitude, and the resulting decimal degrees are parsed again recursively
        /// as a single number.
        /// </summary>
        public static Coordinate ParseLatitude(string text)
        {
            // FYI - the text.Trim() has already been done by the caller of this method. 
            Direction direction = Direction.Unknown;
            int degrees = 0;
            double minutes = 0.0;
            double seconds = 0.0;

            text = text.ToUpper();

            // Throw out longitude text
            if (text.Contains(Unit.GetLatLongWestString()) || text.Contains(Unit.GetLatLongEastString())) // no longitude allowed
                return null;
            
            // Check for multiple coordinate pattern
            string[] parts = text.Split(new char[] { ' ', '°', '"', '\'' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 1)
            {                
                string newText = null;
                // Example: ["S", "12.5"] becomes "-12.5". ["1", "2"] yields null because the
                // one-character token "1" is not a hemisphere letter, so that text goes to Unit
                // instead.
                if (parts.Length == 2) // special case of single letter followed by numeric e.g."s 1"
                    newText = Check4SpecialCase(parts);
                if( !string.IsNullOrEmpty(newText))
                    text = newText;
                else
                {
                    // The recursive call at the end receives one decimal number, so it takes the
                    // single-token path below. The TryParse round trip and the NaN string
                    // comparison reject a result from Unit whose text does not read back as an
                    // ordinary number.
                    double latdbl = Unit.StringToLatitude(text);
                    double result;
                    if (!double.TryParse(latdbl.ToString(), out result))
                        return null;
                    if (double.NaN.ToString() == latdbl.ToString())
                        return null;
                    return Coordinate.ParseLatitude(latdbl.ToString());
                }
            }

            //'euro' locale uses a comma for decimal point, but double.TryParse(text, out d) 
            // won't break string into integer and fraction unless it's a period
            // Every culture whose numbers use a comma for the decimal point swaps '.' for ','.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                // Example: in such a culture "12.5" becomes "12,5", so it parses as twelve and a
                // half.
                if (text.Contains("."))
                    text = text.Replace('.', ',');
            }

            text = text.Trim();
            double latitude;
            // When plain parsing fails, the text is assumed to carry a hemisphere letter, e.g.
            // "12.5S". ParseText4NSWE strips that letter and returns "-12.5" for parsing again.
            if (!double.TryParse(text, out latitude))
            {
                // assume a NSWE is on the end
                text = ParseText4NSWE(text);
                if (string.IsNullOrEmpty(text))
                    return null;
                if (!double.TryParse(text, out latitude))
                    return null;
            }
            // The bounds are inclusive, so exactly -90 and 90 are accepted.
            if (latitude < -90 || latitude > 90)
                return null;
            if (latitude < 0 && direction != Direction.Unknown)
                return null;

            if(direction == Direction.Unknown)
                direction = latitude > 0 ? Direction.North : Direction.South;

            latitude = Math.Abs(latitude);
            // Splits the absolute value into its parts. Example: 34.5125 gives 34 degrees; 0.5125
            // × 60 = 30.75 gives 30 minutes; 0.75 × 60 gives about 45 seconds, possibly with a
            // small floating-point error.
            degrees = (int)latitude;
            minutes = (int)((latitude - degrees) * 60);
            seconds = (((latitude - degrees) * 60) - minutes) * 60;

            return new Coordinate() { Degrees = degrees, Minutes = minutes, Seconds = seconds, CoordinateDirection = direction };
        }

        /// <summary>
        /// Mirrors ParseLatitude with these differences: Unit's north or south strings cause
        /// rejection, the range is -180..180, and East and West are the hemispheres. In the
        /// multi-token branch, the value from Unit.StringToLongitude is formatted and parsed again
        /// recursively.
        /// </summary>
        public static Coordinate ParseLongitude(string text)
        {
            Direction direction = Direction.Unknown;
            int degrees = 0;
            double minutes = 0.0;
            double seconds = 0.0;

            text = text.ToUpper();
            // Throw out latitude text
            if (text.Contains(Unit.GetLatLongNorthString()) || text.Contains(Unit.GetLatLongSouthString())) // no latitude allowed
                return null;

            // Check for multiple coordinate pattern
            string[] parts = text.Split(new char[] { ' ', '°', '"', '\'' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 1)
            {
                string newText = null;
                if (parts.Length == 2) // special case of single letter followed by numeric e.g."s 1"
                    newText = Check4SpecialCase(parts);
                if (!string.IsNullOrEmpty(newText))
                    text = newText;
                else
                {
                    double lngdbl = Unit.StringToLongitude(text);
                    return Coordinate.ParseLongitude(lngdbl.ToString());
                }
            }

            //'euro' locale uses a comma for decimal point, but double.TryParse(text, out d) 
            // won't break string into integer and fraction unless it's a period
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                if (text.Contains("."))
                    text = text.Replace('.', ',');
            }

            text = text.Trim();
            double longitude;
            if (!double.TryParse(text, out longitude))
            {
                // assume a NSWE is on the end
                text = ParseText4NSWE(text);
                if (string.IsNullOrEmpty(text))
                    return null;
                if (!double.TryParse(text, out longitude))
                    return null;
            }
            if (longitude < -180 || longitude > 180)
                return null;
            if (longitude < 0 && direction != Direction.Unknown)
                return null;

            if (direction == Direction.Unknown)
                direction = longitude > 0 ? Direction.East : Direction.West;

            longitude = Math.Abs(longitude);
            degrees = (int)longitude;
            minutes = (int)((longitude - degrees) * 60);
            seconds = (((longitude - degrees) * 60) - minutes) * 60;

            return new Coordinate() { Degrees = degrees, Minutes = minutes, Seconds = seconds, CoordinateDirection = direction };
        }

        /// <summary>
        /// Expects exactly two tokens, which both callers check. It returns a signed number string,
        /// or null when neither token is one character long or when the one-character token is not
        /// N, S, E or W. The first token wins when both are one character long.
        /// </summary>
        public static string Check4SpecialCase(string[] tokens) // This case: single letter followed by numeric e.g."s 1 27 47" 
        {
            int letterId = -1;
            int numericId = -1;

            if(tokens[0].Trim().Length == 1)
            {
                letterId = 0;
                numericId = 1;
            }
            else if (tokens[1].Trim().Length == 1)
            {
                letterId = 1;
                numericId = 0;
            }
            if (letterId == -1 && numericId == -1)
                return null;

            switch (tokens[letterId].Trim().ToUpper())
            {
                case "W": return "-" + tokens[numericId];
                case "S": return "-" + tokens[numericId];
                case "E": return tokens[numericId];
                case "N": return tokens[numericId];
            }

            return null;
        }

        /// <summary>
        /// Accepts digits, punctuation such as '.' and '-', and at most one letter. A second
        /// letter, or any other character such as a space or '+', makes it return null. The letter
        /// is removed wherever it sits, and S or W adds a leading minus, so "12.5S" and "S12.5"
        /// both become "-12.5". Text with no letter comes back unchanged. "-12.5S" becomes
        /// "--12.5", which the caller's TryParse rejects.
        /// </summary>
        public static string ParseText4NSWE(string text) // This case: decimal digits followed by NSWE letter e.g."1.3 s"
        {
            bool isFirstParse = false;
            int letterId = -1;
            int charId = -1;
            foreach (char c in text)
            {
                charId++;
                if (!char.IsDigit(c) && !char.IsPunctuation(c))
                {
                    if (char.IsLetter(c) && letterId == -1)
                    {
                        if( c.ToString().ToUpper() == "S" || c.ToString().ToUpper() == "W")
                            isFirstParse = true; // need to negate numeric value
                        letterId = charId;
                    }
                    else
                        return null;
                }
            }
            if (letterId > -1)
                text = text.Remove(letterId, 1);

            if (isFirstParse) text = "-" + text;
            return text;
        }

        /// <summary>
        /// Reverses the split done by the parsers: 34° 30' 45" South gives 34 + 0.5 + 0.0125 =
        /// 34.5125, returned as -34.5125. An Unknown direction leaves the value positive.
        /// </summary>
        public double ToDouble()
        {
            double coord = Degrees + (Minutes / (double)60) + (Seconds / (double)3600);
            if (CoordinateDirection == Direction.South || CoordinateDirection == Direction.West)
                return -coord;
            return coord;
        }
        /// <summary>
        /// Seconds use the N0 format, i.e. rounded to a whole number with the current culture's
        /// grouping, while minutes print as stored. An Unknown direction gets no hemisphere suffix.
        /// Example: 34, 30, 44.9999 and North print as 34°30'45" followed by Unit's north string.
        /// </summary>
        public override string ToString()
        {
            string str = Degrees.ToString() + "°" + Minutes.ToString() + "\'" + Seconds.ToString("N0") + "\"";
            switch (CoordinateDirection)
            {
                case Direction.East: return str + Unit.GetLatLongEastString();
                case Direction.West: return str + Unit.GetLatLongWestString();
                case Direction.North: return str + Unit.GetLatLongNorthString();
                case Direction.South: return str + Unit.GetLatLongSouthString();
            }
            return str;
        }
    }
}
