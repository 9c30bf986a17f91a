using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Derive from this class to implement a custom JSON converter.
    /// </summary>
    internal abstract class JavaScriptConverter
    {
        /// <summary>
        /// Derive from this class to convert a dictionary to a custom class.
        /// </summary>
        public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        /// <summary>
        /// Derive from this class to convert a custom class to a dictionary.
        /// </summary>
        public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);

        /// <summary>
        /// Returns a collection of custom types that this converter can convert.
        /// </summary>
        public abstract IEnumerable<Type> SupportedTypes { get; }
    }
}
