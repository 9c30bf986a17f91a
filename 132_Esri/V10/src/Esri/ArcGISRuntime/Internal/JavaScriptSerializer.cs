using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Reads and writes JSON as objects (<see cref="JsonDictionary"/>, string to object), arrays
    /// (object lists), strings, numbers (int, long or double), booleans and null. Written from its
    /// callers (JsonDictionary, the result readers that cast nested objects to JsonDictionary)
    /// over the framework's serializer.
    /// </summary>
    internal sealed class JavaScriptSerializer
    {
        private readonly System.Web.Script.Serialization.JavaScriptSerializer _serializer =
            new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        public object DeserializeObject(string json)
        {
            return string.IsNullOrEmpty(json) ? null : Convert(_serializer.DeserializeObject(json));
        }

        public string SerializeObject(object value)
        {
            return _serializer.Serialize(value);
        }

        private static object Convert(object value)
        {
            var dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
            {
                return new JsonDictionary(dictionary.Select(kvp => new KeyValuePair<string, object>(kvp.Key, Convert(kvp.Value))));
            }
            var array = value as object[];
            if (array != null)
            {
                return array.Select(Convert).ToList();
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            return value;
        }

        public static object Deserialize(string json)
        {
            return new JavaScriptSerializer().DeserializeObject(json);
        }

        public static string Serialize(object value)
        {
            return new JavaScriptSerializer().SerializeObject(value);
        }
    }
}
