// Stand-in for the mobile GIS SDK: JavaScriptConverter (ESRI.ArcGIS.Mobile.JsonSerializer).
using System;
using System.Collections.Generic;
using WebSerialization = System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mobile.JsonSerializer
{
    /// <summary>
    /// Custom conversion of the supported types to and from JSON objects (name/value
    /// dictionaries), registered with a JavaScriptSerializer.
    /// </summary>
    public abstract class JavaScriptConverter : WebSerialization.JavaScriptConverter
    {
        public abstract override IEnumerable<Type> SupportedTypes { get; }

        public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);

        /// <summary>
        /// Lets the converter also serve the framework's serializer.
        /// </summary>
        public sealed override object Deserialize(IDictionary<string, object> dictionary, Type type, WebSerialization.JavaScriptSerializer serializer)
        {
            return Deserialize((IDictionary<string, object>)JavaScriptSerializer.Normalize(dictionary), type, new JavaScriptSerializer());
        }

        public sealed override IDictionary<string, object> Serialize(object obj, WebSerialization.JavaScriptSerializer serializer)
        {
            return Serialize(obj, new JavaScriptSerializer());
        }
    }
}
