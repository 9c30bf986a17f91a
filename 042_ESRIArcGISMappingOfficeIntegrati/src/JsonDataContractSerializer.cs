// Written from its callers.
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Reading and writing the JSON kept in the workbook: geometries in the map API's JSON form, other types by
    /// their data contracts.
    /// </summary>
    public static class JsonDataContractSerializer
    {
        public static T Deserialize<T>(string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;
            if (typeof(Geometry).IsAssignableFrom(typeof(T)))
                return Geometry.FromJson(json) as T;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return new DataContractJsonSerializer(typeof(T)).ReadObject(stream) as T;
        }

        public static string Serialize<T>(T value) where T : class
        {
            if (value == null)
                return null;
            var geometry = value as Geometry;
            if (geometry != null)
                return geometry.ToJson();
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
