using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// In-place replacement for <see cref="System.Web.Script.Serialization.JavaScriptConverter"/> for Core DLLs.
    /// </summary>
    internal abstract class JavaScriptConverter
    {
        /// <summary>
        /// Deserializes the dictionary object.
        /// </summary>
        /// <param name="dictionary">The dictionary to deserialize.</param>
        /// <param name="type">The type of the object to deserialize.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns>The deserialized object.</returns>
        public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <param name="obj">The object to serialize.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns>A dictionary of serialized objects.</returns>
        public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);

        /// <summary>
        /// Gets the supported types.
        /// </summary>
        /// <value>The supported types.</value>
        public abstract IEnumerable<Type> SupportedTypes { get; }
    }
}
