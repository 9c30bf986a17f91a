// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// Reads values out of the portal's JSON replies (dictionaries from the framework's serializer).
    /// </summary>
    internal static class JsonValues
    {
        /// <summary>
        /// Turns portal reply text into nested dictionaries and reads typed values from them. Every
        /// reader accepts a null dictionary or a missing key and returns null, false, zero or an
        /// empty sequence rather than throwing. Parse and ToJson raise the serializer's length
        /// limit to int.MaxValue so large replies fit. GetError is built on GetDictionary and
        /// GetString, so callers turn an error member into an exception with one call.
        /// </summary>
        public static IDictionary<string, object> Parse(string json)
        {
            // Null or empty text gives null. So does JSON whose top level is an array or a scalar,
            // because the as-cast fails.
            if (string.IsNullOrEmpty(json))
                return null;
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json) as IDictionary<string, object>;
        }

        public static string ToJson(object value)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(value);
        }

        public static object Get(IDictionary<string, object> json, string key)
        {
            object value;
            return json != null && json.TryGetValue(key, out value) ? value : null;
        }

        public static string GetString(IDictionary<string, object> json, string key)
        {
            object value = Get(json, key);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static bool GetBool(IDictionary<string, object> json, string key)
        {
            object value = Get(json, key);
            // Only a real JSON boolean counts. The string "true" or the number 1 gives false.
            return value is bool && (bool)value;
        }

        public static long GetLong(IDictionary<string, object> json, string key)
        {
            object value = Get(json, key);
            return value == null ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        public static IDictionary<string, object> GetDictionary(IDictionary<string, object> json, string key)
        {
            return Get(json, key) as IDictionary<string, object>;
        }

        public static IEnumerable<object> GetArray(IDictionary<string, object> json, string key)
        {
            var array = Get(json, key) as IEnumerable;
            // A string is enumerable as characters, so a string value is treated as no array and
            // gives an empty sequence.
            return array == null || array is string ? Enumerable.Empty<object>() : array.Cast<object>();
        }

        /// <summary>
        /// The portal reports failures as {"error": {"code":..., "message":...}} with HTTP 200.
        /// </summary>
        public static Exception GetError(IDictionary<string, object> json)
        {
            var error = GetDictionary(json, "error");
            if (error == null)
                return null;
            // An error object with no message still yields an exception, carrying generic text.
            return new InvalidOperationException(GetString(error, "message") ?? "The portal reported an error.");
        }
    }
}
