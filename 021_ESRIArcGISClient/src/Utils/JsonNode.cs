using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Walks parsed JSON without casts: a missing member or index gives an empty node, so chains
    /// like node["a"]["b"] never throw.
    /// </summary>
    internal sealed class JsonNode : IEnumerable<JsonNode>
    {
        private readonly object value;

        public JsonNode(object value)
        {
            this.value = value;
        }

        /// <summary>
        /// True when the node is a JSON object.
        /// </summary>
        public bool IsObject { get { return value is IDictionary<string, object>; } }

        /// <summary>
        /// True when the node is a JSON array.
        /// </summary>
        public bool IsArray { get { return value is IList && !(value is string); } }

        /// <summary>
        /// The member of an object; an empty node when missing.
        /// </summary>
        public JsonNode this[string name]
        {
            get
            {
                var d = value as IDictionary<string, object>;
                object v;
                return new JsonNode(d != null && d.TryGetValue(name, out v) ? v : null);
            }
        }

        /// <summary>
        /// The object, or null when the node is no object.
        /// </summary>
        public IDictionary<string, object> GetObject()
        {
            return value as IDictionary<string, object>;
        }

        public static explicit operator double(JsonNode node)
        {
            return node == null || node.value == null ? 0 : Convert.ToDouble(node.value, CultureInfo.InvariantCulture);
        }

        public static explicit operator string(JsonNode node)
        {
            return node == null ? null : node.value as string;
        }

        /// <summary>
        /// The items of an array; nothing for other nodes.
        /// </summary>
        public IEnumerator<JsonNode> GetEnumerator()
        {
            var list = IsArray ? ((IList)value).Cast<object>() : Enumerable.Empty<object>();
            return list.Select(v => new JsonNode(v)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
