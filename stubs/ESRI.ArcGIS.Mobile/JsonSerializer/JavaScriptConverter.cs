// Stand-in for the mobile GIS SDK: JavaScriptConverter (ESRI.ArcGIS.Mobile.JsonSerializer).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.JsonSerializer
{
    /// <summary>
    /// Custom conversion of the supported types to and from JSON objects (name/value
    /// dictionaries), registered with a JavaScriptSerializer.
    /// </summary>
    public abstract class JavaScriptConverter
    {
        public abstract IEnumerable<Type> SupportedTypes { get; }

        public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);
    }
}
