/*
 * Infers a column's field type from sample cell values and converts values to a chosen type.
 * GetDataType counts the type GetType detects for each value that is not filtered as empty or
 * null-like, then ranks those counts with a fixed tie-break order and applies two integer
 * adjustments. Every conversion helper first turns the value into current-culture text, so parsing
 * follows the user's locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    public class DataTypeHelper
    {
        /// <summary>
        /// Compared after trimming and lowercasing, so " N/A " and "NULL" both match.
        /// </summary>
        private static string[] filterValues = new string[] { "null", "nul", "n/a", "n\\a" };

        /// <summary>
        /// Returns Unknown for null input or if counting or sorting throws. Equal counts go to the
        /// higher rank: String, then Date, Double, Integer, Unknown; so a column whose values are
        /// all filtered has every count at zero and comes out String.
        /// </summary>
        public static EsriFieldType GetDataType(IEnumerable<object> values)
        {
            if (values == null)
            {
                return EsriFieldType.esriFieldTypeUnknown;
            }

            try
            {
                var dict = GetFieldTypeOccurences(values);
                var sortedPairs = dict.OrderByDescending(p => p.Value).ThenByDescending(p =>
                {
                    switch (p.Key)
                    {
                        case EsriFieldType.esriFieldTypeDate: return 3;
                        case EsriFieldType.esriFieldTypeDouble: return 2;
                        case EsriFieldType.esriFieldTypeInteger: return 1;
                        case EsriFieldType.esriFieldTypeString: return 4;
                        default: return 0;
                    }
                });

                var fieldType = sortedPairs.First().Key;

                //if there is at least one double value then the whole column is a double
                if (fieldType == EsriFieldType.esriFieldTypeInteger &&
                    dict[EsriFieldType.esriFieldTypeDouble] > 0)
                {
                    // Any double at all wins over an integer majority: {"1","2","2.5"} counts
                    // Integer 2 and Double 1, and yields Double.
                    fieldType = EsriFieldType.esriFieldTypeDouble;
                }

                //in case only the absolute majority of the column is filtered (Null, N/A) we should handle it as the second majority type.
                if (fieldType == EsriFieldType.esriFieldTypeInteger)
                {
                    // The seeded dictionary always has five entries, so ElementAt(1) exists. While
                    // Integer still leads, any runner-up with a count replaces it: {"1","2","x"}
                    // gives Integer 2, String 1 and yields String, but {"1","2"} stays Integer.
                    var majorityPair = sortedPairs.ElementAt(1);
                    if (majorityPair.Value > 0)
                    {
                        fieldType = majorityPair.Key;
                    }
                }
                return fieldType;
            }
            catch
            {
                return EsriFieldType.esriFieldTypeUnknown;
            }
        }

        /// <summary>
        /// Repeats the public overload's ranking but has no null check or catch, so a null sequence
        /// or a failure reaches the caller.
        /// </summary>
        private static EsriFieldType GetDataType(IEnumerable<string> values)
        {
            var dict = GetFieldTypeOccurences(values);
            var sortedPairs = dict.OrderByDescending(p => p.Value).ThenByDescending(p =>
            {
                switch (p.Key)
                {
                    case EsriFieldType.esriFieldTypeDate: return 3;
                    case EsriFieldType.esriFieldTypeDouble: return 2;
                    case EsriFieldType.esriFieldTypeInteger: return 1;
                    case EsriFieldType.esriFieldTypeString: return 4;
                    default: return 0;
                }
            });

            var fieldType = sortedPairs.First().Key;

            //if there is at least one double value then the whole column is a double
            if (fieldType == EsriFieldType.esriFieldTypeInteger && dict[EsriFieldType.esriFieldTypeDouble] > 0)
            {
                fieldType = EsriFieldType.esriFieldTypeDouble;
            }

            //in case only the absolute majority of the column is filtered (Null, N/A) we should handle it as the second majority type.
            if (fieldType == EsriFieldType.esriFieldTypeInteger)
            {
                var majorityPair = sortedPairs.ElementAt(1);
                if (majorityPair.Value > 0)
                {
                    fieldType = majorityPair.Key;
                }
            }
            return fieldType;
        }

        /// <summary>
        /// Filtered values are not counted at all, so they never shift the ranking.
        /// </summary>
        private static IDictionary<EsriFieldType, int> GetFieldTypeOccurences(IEnumerable<object> values)
        {
            var dict = CreateFieldTypeOccurencesDictionary();

            foreach (var val in values)
            {
                if (!IsFilteredValue(val))
                {
                    var type = GetType(val);
                    // The indexer can increment directly because every type GetType returns is
                    // already seeded.
                    dict[type]++;
                }
            }
            return dict;
        }

        /// <summary>
        /// Seeds all five types at zero so lookups such as dict[Double] never miss and zero-count
        /// types still take part in the sort.
        /// </summary>
        private static IDictionary<EsriFieldType, int> CreateFieldTypeOccurencesDictionary()
        {
            return new Dictionary<EsriFieldType, int> {
                { EsriFieldType.esriFieldTypeInteger, 0 },
                { EsriFieldType.esriFieldTypeDouble, 0 },
                { EsriFieldType.esriFieldTypeDate, 0 },
                { EsriFieldType.esriFieldTypeString, 0 },
                { EsriFieldType.esriFieldTypeUnknown, 0 }};
        }

        /// <summary>
        /// Null becomes empty text, which fails to parse and gives null; "1,234.5" parses to 1234.5
        /// under a culture with comma grouping and point decimals.
        /// </summary>
        public static decimal? GetValueAsDecimal(object value)
        {
            string val = null;
            try
            {
                val = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return null;
            }

            decimal dec = 0;
            if (decimal.TryParse(val, out dec))
            {
                return dec;
            }

            return null;
        }

        /// <summary>
        /// Only the branch matching type runs, so ("3.5", Integer) fails the integer parse and
        /// returns null rather than a double, and Unknown returns null for any unfiltered value. If
        /// text conversion throws, the original value comes back unchanged.
        /// </summary>
        public static object GetValueAsType(object value, EsriFieldType type)
        {
            string val = null;
            try
            {
                val = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return value;
            }

            // Empty and null-like text becomes null before any type check, even when String is
            // requested.
            if (IsFilteredValue(val))
            {
                return null;
            }

            if (type == EsriFieldType.esriFieldTypeString)
            {
                return val;
            }

            int intValue;
            if (type == EsriFieldType.esriFieldTypeInteger && int.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out intValue))
            {
               
                return intValue;
            }

            double doubleValue;
            if (type == EsriFieldType.esriFieldTypeDouble && double.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleValue))
            {
                return doubleValue;
            }

            DateTime dateValue;
            // Date text is parsed with DateTime.TryParse's default current-culture rules.
            if (type == EsriFieldType.esriFieldTypeDate && DateTime.TryParse(val, out dateValue))
            {
                return dateValue;
            }

            return null;
        }

        /// <summary>
        /// A numeric value returns a string rounded half away from zero without trailing zeros:
        /// 2.123456785 with 8 digits gives "2.12345679". A date returns its OLE Automation serial
        /// rounded the same way as text; anything else returns the original object.
        /// </summary>
        public static object GetRoundedDouble(object value, int digits = 8)
        {
            if (value == null)
            {
                return null;
            }

            decimal? val;
            object date;
            if ((val = GetValueAsDecimal(value)) != null)
            {
                return Math.Round(val.Value, digits, MidpointRounding.AwayFromZero).ToString("G29", CultureInfo.CurrentCulture);
            }

            if ((date = GetValueAsType(value, EsriFieldType.esriFieldTypeDate)) != null)
            {
                return Math.Round(((DateTime)date).ToOADate(), digits, MidpointRounding.AwayFromZero).ToString("G15", CultureInfo.CurrentCulture);
            }

            return value;
        }

        /// <summary>
        /// Order matters: text that parses as an integer is Integer, including a whole double or
        /// "(1,000)" with parentheses and grouping; only an actual DateTime object counts as Date,
        /// so date text held in a string is String. A failed conversion leaves val null, which no
        /// parse accepts.
        /// </summary>
        private static EsriFieldType GetType(object value)
        {
            double doubleValue;
            int intValue;
            string val = null;

            try
            {
                val = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch { }

            if (int.TryParse(val, NumberStyles.Integer | NumberStyles.AllowTrailingSign | NumberStyles.AllowParentheses | NumberStyles.AllowThousands | NumberStyles.AllowExponent | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out intValue))
            {
                return EsriFieldType.esriFieldTypeInteger;
            }

            if (double.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleValue))
            {
                return EsriFieldType.esriFieldTypeDouble;
            }

            if (value is DateTime)
            {
                return EsriFieldType.esriFieldTypeDate;
            }

            return EsriFieldType.esriFieldTypeString;
        }

        /// <summary>
        /// Null counts as filtered, but a non-null value that is not a string, such as a number,
        /// never does.
        /// </summary>
        public static bool IsFilteredValue(object value)
        {
            if (value == null)
            {
                return true; //one of the values Null, N/A
            }
            return IsFilteredValue(value as string);
        }

        private static bool IsFilteredValue(string value)
        {
            if (value != null)
            {
                // Only the empty string is caught here; whitespace-only text trims to empty, which
                // is not in filterValues, so it is not filtered.
                if (string.IsNullOrEmpty(value))
                {
                    return true; //Empty value
                }

                if (filterValues.Contains(value.Trim().ToLower()))
                {
                    return true;//one of the values Null, N/A
                }
            }
            return false;
        }
    }
}
