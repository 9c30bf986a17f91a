/*
 * Typed readers for dictionaries with string keys and object values. Each reader returns a value
 * that already has the wanted type. For bool, double, int, long and enum, it also accepts a value
 * whose ToString text parses. Otherwise it returns null or the supplied default. Each Get method
 * that takes a default wraps the matching GetNullable method.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// A value that is not a string, such as a number, gives null rather than its text.
        /// Trimming applies only to strings.
        /// </summary>
        public static string GetString(this IDictionary<string, object> dict, string key, bool trim = false)
        {
            object s;
            if (dict.TryGetValue(key, out s))
            {
                var str = s as string;
                if (trim && str != null)
                    str = str.Trim();
                return str;
            }
            return null;
        }

        /// <summary>
        /// Only an object[] is returned; any other collection type, such as List&lt;object&gt;,
        /// gives null.
        /// </summary>
        public static object[] GetArray(this IDictionary<string, object> dict, string key)
        {
            object s;
            if (dict.TryGetValue(key, out s))
            {
                if (s is object[])
                    return (object[])s;
            }
            return null;
        }

        /// <summary>
        /// Only values that implement IDictionary&lt;string, object&gt; are returned; a missing key
        /// or any other type gives null.
        /// </summary>
        public static IDictionary<string, object> GetDictionary(this IDictionary<string, object> dict, string key)
        {
            object s;
            if (dict.TryGetValue(key, out s))
            {
                if (s is IDictionary<string, object>)
                    return (IDictionary<string, object>)s;
            }
            return null;
        }

        public static bool GetBool(this IDictionary<string, object> dict, string key, bool defaultValue)
        {
            bool? val = dict.GetNullableBool(key);
            if (val == null)
                return defaultValue;
            return val.Value;
        }

        /// <summary>
        /// A stored bool is used directly. Any other value goes through bool.TryParse on its text,
        /// which ignores letter case, so the string TRUE gives true while yes gives null.
        /// </summary>
        public static bool? GetNullableBool(this IDictionary<string, object> dict, string key)
        {
            object s;
            bool? val = null;
            if (dict.TryGetValue(key, out s) && s != null)
            {
                if (s is bool)
                    val = (bool)s;
                else
                {
                    bool parsed;
                    if (bool.TryParse(s.ToString(), out parsed))
                        val = parsed;
                }
            }
            return val;
        }

        public static double GetDouble(this IDictionary<string, object> dict, string key, double defaultValue)
        {
            double? val = dict.GetNullableDouble(key);
            if (val == null)
                return defaultValue;
            return val.Value;
        }

        /// <summary>
        /// A boxed double is used as it is. Other values go through ToString and are parsed with
        /// the current culture, so a boxed int 5 gives 5.0.
        /// </summary>
        public static double? GetNullableDouble(this IDictionary<string, object> dict, string key)
        {
            object s;
            double? val = null;
            if (dict.TryGetValue(key, out s) && s != null)
            {
                if (s is double)
                    val = (double)s;
                else
                {
                    double parsed;
                    if (double.TryParse(s.ToString(), out parsed))
                        val = parsed;
                }
            }
            return val;
        }

        public static int GetInt(this IDictionary<string, object> dict, string key, int defaultValue)
        {
            int? val = dict.GetNullableInt(key);
            if (val == null)
                return defaultValue;
            return val.Value;
        }

        /// <summary>
        /// Only a boxed int is taken directly. A boxed double 3.0 prints as 3 and parses to 3. A
        /// boxed 3.5, or a long outside the int range, fails and gives null.
        /// </summary>
        public static int? GetNullableInt(this IDictionary<string, object> dict, string key)
        {
            object s;
            int? val = null;
            if (dict.TryGetValue(key, out s) && s != null)
            {
                if (s is int)
                    val = (int)s;
                else
                {
                    int parsed;
                    if (int.TryParse(s.ToString(), out parsed))
                        val = parsed;
                }
            }
            return val;
        }

        /// <summary>
        /// The default is an int and is widened to long when the key is missing or its value does
        /// not parse.
        /// </summary>
        public static long GetInt64(this IDictionary<string, object> dict, string key, int defaultValue)
        {
            long? val = dict.GetNullableInt64(key);
            if (val == null)
                return defaultValue;
            return val.Value;
        }

        public static long? GetNullableInt64(this IDictionary<string, object> dict, string key)
        {
            object s;
            long? val = null;
            if (dict.TryGetValue(key, out s) && s != null)
            {
                if (s is long)
                    val = (long)s;
                else
                {
                    long parsed;
                    if (long.TryParse(s.ToString(), out parsed))
                        val = parsed;
                }
            }
            return val;
        }

        /// <summary>
        /// Parses the value's text with Enum.TryParse, which is case-sensitive and also accepts
        /// numeric text, so either a stored enum value or its name works. A null value or text that
        /// does not match returns the default.
        /// </summary>
        public static T GetEnum<T>(this IDictionary<string, object> dict, string key, T defaultValue) where T : struct, IConvertible
        {
            if (dict.ContainsKey(key))
            {
                object value = dict[key];
                T newValue;
                if (value != null && Enum.TryParse<T>(value.ToString(), out newValue))
                {
                    return newValue;
                }
            }
            return defaultValue;
        }
    }
}
