/*
 * Converts between JSON text and data-contract objects with DataContractJsonSerializer, always
 * passing UTF-8 bytes through a memory stream. TryDeserialize wraps Deserialize and turns any
 * failure into null, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ESRI.ArcGIS.Client.Local.Internal
{
    internal static class Json
    {
        public static T TryDeserialize<T>(string json) where T : class
        {
            try
            {
                return Deserialize<T>(json);
            }
            catch (Exception)
            {
                // Any exception ends here, including one from a missing required member or a null
                // json string.
                return null;
            }
        }

        public static T Deserialize<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(stream);
            }
        }

        public static string SerializeArray<T>(IEnumerable<T> objects)
        {
            var array = new MemoryStream();
            var serializer = new DataContractJsonSerializer(typeof(T[]));
            // The sequence is copied into an array first, so it is written as a single JSON array.
            serializer.WriteObject(array, objects.ToArray());
            return Encoding.UTF8.GetString(array.ToArray());
        }
    }
}
