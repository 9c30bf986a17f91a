namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Represents a JsonAlias
    /// </summary>
    /// <typeparam name="K">The key type</typeparam>
    /// <typeparam name="V">The value type</typeparam>
    [Serializable]
    public class JsonAlias<K, V> : ISerializable
    {
        private Dictionary<K, V> dict = new Dictionary<K, V>();

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonAlias{K, V}"/> class.
        /// </summary>
        public JsonAlias()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonAlias{K, V}"/> class.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected JsonAlias(SerializationInfo info, StreamingContext context)
        {
            // Deserialization is not supported; this type is only written out.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes object to a key-value dictionary pair.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (K value in dict.Keys)
            {
                // Keys are written through ToString, so two keys with the same text would collide.
                info.AddValue(value.ToString(), dict[value]);
            }
        }

        /// <summary>
        /// Adds a key-value pair to the dictionary
        /// </summary>
        /// <param name="key">The key to add</param>
        /// <param name="value">The associated value</param>
        public void Add(K key, V value)
        {
            dict.Add(key, value);
        }
        
        /// <summary>
        /// Gets the value for a given key index
        /// </summary>
        /// <param name="index">The index that represents the dictionary key</param>
        /// <returns>The value stored at the given key index</returns>
        public V this[K index]
        {
            get
            {
                return dict[index];
            }

            set
            {
                dict[index] = value;
            }
        }

        /// <summary>
        /// Converts a JSON file to a serialized Json alias
        /// </summary>
        /// <returns>A serialized Json Alias</returns>
        public string ToJson()
        {
            StringBuilder result = new StringBuilder();
            
            foreach (var key in dict.Keys)
            {
                if (result.Length > 0)
                {
                    result.Append(",");
                }

                // Keys and values are inserted without escaping, so quotes or backslashes inside
                // them produce invalid JSON. The output has no enclosing braces.
                result.Append(string.Format("\"{0}\":\"{1}\"", key, dict[key]));
            }

            return result.ToString();
        }
    }
}
