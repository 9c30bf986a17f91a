/*
 * Infers a column's field type from sample cell values and converts single values to a chosen
 * type. GetDataType counts each non-blank value under the type GetType assigns it, ranks types by
 * count with GetTypePriority breaking ties, then adjusts an Integer result. GetValueAsType and
 * GetRoundedDouble convert values using the same current-culture parsing and the same blank-value
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    public class DataTypeHelper
    {
        /// <summary>
        /// Matched after trimming and lower-casing, so " N/A " also counts as a blank placeholder.
        /// </summary>
        private static string[] filterValues = new string[] { "null", "nul", "n/a", "n\\a" };

        /// <summary>
        /// Returns Unknown for a null sequence or on any exception. Ties rank String over Date over
        /// Double over Integer. Examples: {"1","2.5","3"} gives Double because any double promotes
        /// an Integer winner; {"1","2","x"} gives String because another type was seen; {"1","2"}
        /// stays Integer; an empty or all-blank sequence gives String, since every count is zero
        /// and String has the top priority.
        /// </summary>
        public static FieldType GetDataType(IEnumerable<object> values)
        {
            if (values == null)
                return FieldType.esriFieldTypeUnknown;

            try
            {
                IDictionary<FieldType, int> occurences = GetFieldTypeOccurences(values);
                var ordered = occurences
                    .OrderByDescending(p => p.Value)
                    .ThenByDescending(p => GetTypePriority(p.Key));

                FieldType result = ordered.First().Key;
                if (result == FieldType.esriFieldTypeInteger && occurences[FieldType.esriFieldTypeDouble] > 0)
                    result = FieldType.esriFieldTypeDouble;

                if (result == FieldType.esriFieldTypeInteger)
                {
                    // The dictionary always holds five entries, so index 1 exists; with no
                    // doubles, any other type seen even once replaces Integer.
                    var second = ordered.ElementAt(1);
                    if (second.Value > 0)
                        result = second.Key;
                }
                return result;
            }
            catch
            {
                return FieldType.esriFieldTypeUnknown;
            }
        }

        /// <summary>
        /// Same ranking as the public overload but with no null check and no catch, so failures
        /// reach the caller.
        /// </summary>
        private static FieldType GetDataType(IEnumerable<string> values)
        {
            IDictionary<FieldType, int> occurences = GetFieldTypeOccurences(values);
            var ordered = occurences
                .OrderByDescending(p => p.Value)
                .ThenByDescending(p => GetTypePriority(p.Key));

            FieldType result = ordered.First().Key;
            if (result == FieldType.esriFieldTypeInteger && occurences[FieldType.esriFieldTypeDouble] > 0)
                result = FieldType.esriFieldTypeDouble;

            if (result == FieldType.esriFieldTypeInteger)
            {
                var second = ordered.ElementAt(1);
                if (second.Value > 0)
                    result = second.Key;
            }
            return result;
        }

        private static int GetTypePriority(FieldType type)
        {
            switch (type)
            {
                case FieldType.esriFieldTypeDate:
                    return 3;
                case FieldType.esriFieldTypeDouble:
                    return 2;
                case FieldType.esriFieldTypeInteger:
                    return 1;
                case FieldType.esriFieldTypeString:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Blank values are skipped; GetType never yields Unknown, so that count always stays zero.
        /// </summary>
        private static IDictionary<FieldType, int> GetFieldTypeOccurences(IEnumerable<object> values)
        {
            IDictionary<FieldType, int> occurences = CreateFieldTypeOccurencesDictionary();
            foreach (object value in values)
            {
                if (!IsFilteredValue(value))
                    occurences[GetType(value)]++;
            }
            return occurences;
        }

        private static IDictionary<FieldType, int> CreateFieldTypeOccurencesDictionary()
        {
            return new Dictionary<FieldType, int>
            {
                { FieldType.esriFieldTypeInteger, 0 },
                { FieldType.esriFieldTypeDouble, 0 },
                { FieldType.esriFieldTypeDate, 0 },
                { FieldType.esriFieldTypeString, 0 },
                { FieldType.esriFieldTypeUnknown, 0 }
            };
        }

        /// <summary>
        /// Null formats as an empty string, so it yields null, as does any text decimal.TryParse
        /// rejects.
        /// </summary>
        public static decimal? GetValueAsDecimal(object value)
        {
            string text;
            try
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return null;
            }

            decimal result;
            if (decimal.TryParse(text, out result))
                return result;

            return null;
        }

        /// <summary>
        /// Returns the original value if formatting throws, null for blank placeholders, the text
        /// for String, otherwise the parsed number or date, or null when parsing fails or the type
        /// is Unknown.
        /// </summary>
        public static object GetValueAsType(object value, FieldType type)
        {
            string text;
            try
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
                return value;
            }

            if (IsFilteredValue(text))
                return null;

            if (type == FieldType.esriFieldTypeString)
                return text;

            int intValue;
            if (type == FieldType.esriFieldTypeInteger && int.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out intValue))
                return intValue;

            double doubleValue;
            if (type == FieldType.esriFieldTypeDouble && double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleValue))
                return doubleValue;

            DateTime dateValue;
            if (type == FieldType.esriFieldTypeDate && DateTime.TryParse(text, out dateValue))
                return dateValue;

            return null;
        }

        /// <summary>
        /// Returns a string for numbers and dates but the original object otherwise. Example:
        /// 1.123456789 with 8 digits gives "1.12345679", and G29 drops trailing zeros so 2.50 gives
        /// "2.5". Dates become their OLE Automation day number. Math.Round allows 0–28 digits for
        /// decimal but only 0–15 for double.
        /// </summary>
        public static object GetRoundedDouble(object value, int digits = 8)
        {
            if (value == null)
                return null;

            decimal? decimalValue = GetValueAsDecimal(value);
            if (decimalValue.HasValue)
                return Math.Round(decimalValue.Value, digits, MidpointRounding.AwayFromZero).ToString("G29", CultureInfo.CurrentCulture);

            object dateValue = GetValueAsType(value, FieldType.esriFieldTypeDate);
            if (dateValue != null)
                return Math.Round(((DateTime)dateValue).ToOADate(), digits, MidpointRounding.AwayFromZero).ToString("G15", CultureInfo.CurrentCulture);

            return value;
        }

        /// <summary>
        /// Integer is tried before Double, so whole numbers count as Integer; NumberStyles.Any also
        /// accepts current-culture thousands separators and currency symbols. Date is chosen only
        /// for real DateTime objects, so date text counts as String. If formatting throws, text
        /// stays null and both parses fail.
        /// </summary>
        private static FieldType GetType(object value)
        {
            string text = null;
            try
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch
            {
            }

            int intValue;
            if (int.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out intValue))
                return FieldType.esriFieldTypeInteger;

            double doubleValue;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleValue))
                return FieldType.esriFieldTypeDouble;

            if (value is DateTime)
                return FieldType.esriFieldTypeDate;

            return FieldType.esriFieldTypeString;
        }

        /// <summary>
        /// A non-string object is never blank, because the cast yields null and the string overload
        /// returns false for null.
        /// </summary>
        public static bool IsFilteredValue(object value)
        {
            if (value == null)
                return true;

            return IsFilteredValue(value as string);
        }

        private static bool IsFilteredValue(string value)
        {
            if (value == null)
                return false;

            // Whitespace-only text is not empty here and trims to "", which is not in the list, so
            // it is kept.
            if (string.IsNullOrEmpty(value))
                return true;

            return filterValues.Contains(value.Trim().ToLower());
        }
    }
}
