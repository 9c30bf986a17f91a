/*
 * Infers one field type for a column of raw values, and converts or rounds single values.
 * GetDataType drops placeholder values such as null or n/a and turns the rest into current-culture
 * strings. GetType classifies each string, and the most common type is picked. GetValueAsType,
 * GetValueAsDecimal and GetRoundedDouble parse single values with the same culture and share the
 * placeholder check in IsFilteredValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class DataTypeHelper
    {
        /// <summary>
        /// Values are compared as trimmed, lower-cased text, so entries must be lower-case; for
        /// example " N/A " is dropped.
        /// </summary>
        private static string[] filterValues = new string[] { "null", "nul", "n/a", "n\\a" }; // Add more "bad" values if needed. Values should always be lower-case

        public static Field.FieldType GetDataType(IEnumerable<object> values)
        {
            if (values == null)
                return Field.FieldType.Unknown;

            try
            {
                // Where and Select run lazily, during the enumeration below, so their exceptions
                // are also caught here. A value whose conversion throws becomes null and is then
                // counted as String. The argument is IEnumerable<string>, so this call binds to
                // the private overload and does not recurse.
                return GetDataType(values.Where(v => !IsFilteredValue(v)).Select(p =>
                {
                    string s = null;
                    try
                    {
                        s = Convert.ToString(p, CultureInfo.CurrentCulture);
                    }
                    catch { }
                    return s;
                }));
            }
            catch
            {
                return Field.FieldType.Unknown;
            }
        }

        private static Field.FieldType GetDataType(IEnumerable<string> values)
        {
            var dict = GetFieldTypeOccurences(values);
            // The highest count wins, and equal counts are broken by rank: String 4, Date 3,
            // Double 2, Integer 1, Unknown 0. For example, 1 and abc give Integer 1 and String 1,
            // so String wins. An empty input leaves every count at zero and also yields String.
            var result = dict.OrderByDescending(p => p.Value).ThenByDescending(p => 
                {
                    switch(p.Key)
                    {
                        case Field.FieldType.Date:
                            return 3;

                        case Field.FieldType.Double:
                            return 2;

                        case Field.FieldType.Integer:
                            return 1;

                        case Field.FieldType.String:
                            return 4;    

                        default: 
                            return 0;
                    }
                }).First().Key;

            // Example: 1, 2 and 3.5 count as Integer 2 and Double 1. Integer wins the count but is
            // widened to Double so that 3.5 still fits.
            if(result == Field.FieldType.Integer)
            {
                // Check if the integer is followed by numbers with a decimal
                if (dict.Any(p => p.Key == Field.FieldType.Double && p.Value > 0))
                {
                    result = Field.FieldType.Double;
                }
            }
            
            return result;
        }

        private static IDictionary<Field.FieldType, int> GetFieldTypeOccurences(IEnumerable<string> values)
        {
            var dict = CreateFieldTypeOccurencesDictionary();
            foreach (var value in values)
            {
                Field.FieldType type = GetType(value);
                // The dictionary is seeded with every type GetType can return, so this increment
                // always finds its key.
                dict[type]++;
            }
            return dict;
        }

        private static IDictionary<Field.FieldType, int> CreateFieldTypeOccurencesDictionary()
        {
            return new Dictionary<Field.FieldType, int>()
            {
                { Field.FieldType.Integer, 0 },
                { Field.FieldType.Double, 0 },
                { Field.FieldType.Date, 0 },
                { Field.FieldType.String, 0  },
                { Field.FieldType.Unknown, 0  }
            };
        }

        /// <summary>
        /// Returns null if conversion to text throws or the text does not parse as a decimal in the
        /// current culture. Unlike GetValueAsType, it does not check for placeholder values.
        /// </summary>
        public static decimal? GetValueAsDecimal(object value)
        {
            string s = null;
            try
            {
                s = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return null;
            }

            decimal newValue;
            if (decimal.TryParse(s, out newValue))
            {
                return newValue;
            }

            return null;
        }

        /// <summary>
        /// A value whose text conversion throws is returned unchanged. Placeholders, failed parses
        /// and the Unknown type give null. Integer and double parsing use NumberStyles.Any, so
        /// currency symbols, thousands separators and exponents are accepted.
        /// </summary>
        public static object GetValueAsType(object value, Field.FieldType type)
        {
            string s = null;
            try
            {
                s = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return value;
            }

            if(IsFilteredValue(s))
            {
                return null;
            }

            if (type == Field.FieldType.String)
            {
                return s;
            }
            else if (type == Field.FieldType.Integer)
            {
                int newValue;
                if (int.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out newValue))
                {
                    return newValue;
                }
            }
            else if (type == Field.FieldType.Double)
            {
                double newValue;
                if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out newValue))
                {
                    return newValue;
                }
            }
            else if (type == Field.FieldType.Date)
            {
                DateTime newValue;
                if (DateTime.TryParse(s, out newValue))
                {
                    return newValue;
                }
            }

            return null; // We should not be able to reach this part unless parsing above fails

        }

        /// <summary>
        /// Returns a string, not a double. Numbers are rounded to the given number of decimal
        /// places, away from zero, and formatted with G29, which drops trailing zeros; for example
        /// 2.123456789 becomes 2.12345679. Dates become their OLE Automation day number, rounded
        /// the same way. Anything else is returned unchanged.
        /// </summary>
        public static object GetRoundedDouble(object value, int digits = 8)
        {
            if (value == null)
                return null;

            decimal? decValue;
            if ((decValue = DataTypeHelper.GetValueAsDecimal(value)) != null)
            {
                return Math.Round(decValue.Value, digits, MidpointRounding.AwayFromZero).ToString("G29", CultureInfo.CurrentCulture);
            }

            object dateTimeValue;
            if ((dateTimeValue = DataTypeHelper.GetValueAsType(value, Field.FieldType.Date)) != null)
            {
                return (Math.Round(((DateTime)dateTimeValue).ToOADate(), digits, MidpointRounding.AwayFromZero).ToString("G15", CultureInfo.CurrentCulture));
            }

            return value;
        }

        /// <summary>
        /// Order matters: text that parses as int is never tried as double, and numbers are tried
        /// before dates. Under NumberStyles.Any, text such as 1.00 counts as Integer.
        /// </summary>
        private static Field.FieldType GetType(String value)
        {
            int iValue;
            if (int.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out iValue))
            {
                return Field.FieldType.Integer;
            }

            double sValue;
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out sValue))
            {
                return Field.FieldType.Double;
            }

            DateTime dValue;
            if (DateTime.TryParse(value, out dValue))
            {
                return Field.FieldType.Date;
            }

            return (Field.FieldType.String);
        }

        /// <summary>
        /// Only null, empty strings and the listed placeholders count as filtered. A non-string
        /// object such as a boxed number is never filtered here.
        /// </summary>
        public static bool IsFilteredValue(object value)
        {
            if (value == null)
                return true;

            return IsFilteredValue(value as string);
        }

        private static bool IsFilteredValue(string value)
        {
            if (value != null)
            {
                if (String.IsNullOrEmpty(value))
                    return true;

                if (filterValues.Contains(value.Trim().ToLower()))
                    return true;
            }

            return false;
        }
    }
}
