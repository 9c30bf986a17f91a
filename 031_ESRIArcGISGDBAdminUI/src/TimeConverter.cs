/*
 * Splits a time value into separate display pieces for bindings, with one piece per converter
 * parameter: hour, minute, second, separator, AM/PM designator and the separator beside it, plus
 * visibilities for a designator placed before or after the time. The culture's long time pattern
 * is parsed into a format string for each field, and that cache is rebuilt only when a different
 * culture object arrives. Under a right-to-left UI culture, hour and second swap places.
 * Converting back throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows;

namespace ESRI.ArcGIS.GDBAdminUI
{
    class TimeConverter : IValueConverter
    {
        #region ... Private Members

        /// <summary>
        /// CultureInfo does not overload !=, so Convert compares cultures by reference, and a
        /// different instance of the same culture also rebuilds the cache.
        /// </summary>
        private CultureInfo _lastCulture;
        /// <summary>
        /// Each key is the lower-cased first letter of a pattern part, and 't' holds the designator
        /// format.
        /// </summary>
        private Dictionary<char, String> _formats;
        private bool _preMeridian, _postMeridian;
        private string _merdianSeparator;

        private void Initialize(CultureInfo culture)
        {
            _formats = new Dictionary<char, String>();

            // initialize the formats collection
            string[] split = culture.DateTimeFormat.LongTimePattern.Split(new string[] { culture.DateTimeFormat.TimeSeparator }, StringSplitOptions.None);

            _preMeridian = false;
            _postMeridian = false;
            _merdianSeparator = "";

            foreach (string fmat in split)
            {
                // A part containing 't' holds the designator together with another field and a
                // one-character separator, such as "ss tt".
                if (fmat.Contains(@"t"))
                {
                    // Counts the run of identical characters at the start of the part; for "ss
                    // tt", count ends at 2.
                    int count = 0;
                    char current = fmat[count++];
                    while (current == fmat[count])
                    {
                        count++;
                    }
                    string meridian;
                    string other;
                    // For a designator that comes first, "tt h" gives the meridian "tt", the
                    // separator " " and the other field "h".
                    if (fmat[0] == 't')
                    {
                        _preMeridian = true;
                        meridian = fmat.Substring(0, count);
                        _merdianSeparator = fmat[count].ToString();
                        other = fmat.Substring(count + 1);
                    }
                    else
                    {
                        // For "ss tt", the other field is "ss", the separator is " " and the
                        // meridian is "tt".
                        _postMeridian = true;
                        meridian = fmat.Substring(count + 1);
                        _merdianSeparator = fmat[count].ToString();
                        other = fmat.Substring(0, count);
                    }
                    // A single-character custom format gets a "%" prefix so DateTime.ToString does
                    // not read it as a standard format, for example "h" becomes "%h".
                    _formats[char.ToLower(other[0])] = other.Length == 1 ? "%" + other : other;

                    _formats['t'] = meridian.Length == 1 ? "%" + meridian : meridian;
                }
                else
                {
                    // Lower-casing stores 24-hour "HH" under 'h', so the same key serves 12-hour
                    // and 24-hour patterns.
                    _formats[char.ToLower(fmat[0])] = fmat.Length == 1 ? "%" + fmat : fmat;
                }

            }

            _lastCulture = culture;
        }

        /// <summary>
        /// This uses the current thread's UI culture, not the culture passed to Convert.
        /// </summary>
        bool IsRTL
        {
            get { return System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft; }
        }
        #endregion
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // With no value, the "pre" and "post" parameters collapse their elements, and every
            // other parameter yields null.
            if (value == null)
            {
                String sVisible = (string)parameter;
                if (sVisible == "pre" || sVisible == "post")
                {
                    return Visibility.Collapsed;
                }
                return null;
            }
            if (culture != _lastCulture)
            {
                Initialize(culture);
            }

            // The cast throws if the bound value is not a DateTime.
            DateTime val = (DateTime)value;

            string sconverter = (string)parameter;
            switch (sconverter)
            {
                // In en-US, 14:05:09 gives "2" for hour, "05" for min and "PM" for ampm.
                case "hour": return val.ToString(_formats[IsRTL ? 's' : 'h']);
                case "min": return val.ToString(_formats['m']);
                case "sec": return val.ToString(_formats[IsRTL ? 'h' : 's']);
                case "sep": return culture.DateTimeFormat.TimeSeparator;
                // Cultures with no designator in the pattern have no 't' key, so this returns "".
                case "ampm": return _formats.ContainsKey('t') ? val.ToString(_formats['t']) : "";
                case "ampmsep": return _merdianSeparator;
                case "pre": return _preMeridian ? Visibility.Visible : Visibility.Collapsed;
                case "post": return _postMeridian ? Visibility.Visible : Visibility.Collapsed;
                // Any parameter not listed above throws.
                default: throw new NotSupportedException();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
