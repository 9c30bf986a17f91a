using System;
using System.Collections.Generic;
using System.Collections;
using ESRI.ArcGIS.Mobile.JsonSerializer;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Serializer used for JSON serializaion of MapView objects to/from JSON streams
    /// </summary>
    ///
    /// <exclude />
    internal sealed class JSONSerializer<T> : JavaScriptConverter where T : IJsonSerializer
    {
        /// <summary>
        /// Creates an instance of type T from a JSON stream
        /// </summary>
        /// <param name="dictionary">The dictionary representing the JSON stream.</param>
        /// <param name="type">The type of the instance to deserialize.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns>The instance deserialized from JSON stream.</returns>
        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            // The instance is built from the type argument, not from T. That type needs a
            // parameterless constructor, which may be public or non-public. If there is none,
            // GetConstructor returns null and the Invoke call fails.
            var instance = type.GetConstructor(
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                    null, new Type[0], null).Invoke(null);

            // The constraint on T does not cover the runtime type, so the interface is checked
            // again here.
            IJsonSerializer i = instance as IJsonSerializer;
            if (i == null) throw new InvalidOperationException("IJsonSerializer interface required for JSON serialzation");

            try
            {
                i.ReadJson(dictionary);
            }
            catch (Exception)
            {
            }

            return i;
        }

        /// <summary>
        /// Serializes an instance of type T to a JSON stream
        /// </summary>
        /// <param name="obj">The object to serialize.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns></returns>
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {

            IJsonSerializer i = obj as IJsonSerializer;
            if (i == null) throw new InvalidOperationException("IJsonSerializer interface required for JSON serialzation");

            // A new dictionary is created on every call. WriteJson fills it, and it is returned as
            // the JSON object for this instance.
            Dictionary<string, object> ht = new Dictionary<string, object>();

            i.WriteJson(ht);

            return ht;
        }

        /// <summary>
        /// Gets the supported types.
        /// </summary>
        /// <value>The supported types.</value>
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                // Only T itself is listed. The serializer therefore uses this converter just for
                // that exact type, and each further type needs its own converter instance.
                List<Type> types = new List<Type>();
                types.Add(typeof(T));
                return types;
            }
        }
    }
}
