/*
 * Models a JSON object that writes its members in the order they were first added, which a plain
 * dictionary does not promise. The members dictionary gives lookup by name, and the order list
 * records the names. Every method that adds or removes a key updates both, so the two always hold
 * the same keys. Enumeration, Keys, Values, CopyTo and Save all walk the order list and read each
 * value from the dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    /// <summary>
    /// A JSON object: named members, written in the order they were added.
    /// </summary>
    internal class JsonObject : JsonValue, IDictionary<string, JsonValue>
    {
        /// <summary>
        /// Values by member name; order holds the same names in insertion order.
        /// </summary>
        private readonly Dictionary<string, JsonValue> members = new Dictionary<string, JsonValue>();
        private readonly List<string> order = new List<string>();

        public JsonObject(params KeyValuePair<string, JsonValue>[] items)
            : this((IEnumerable<KeyValuePair<string, JsonValue>>)items)
        {
        }

        public JsonObject(IEnumerable<KeyValuePair<string, JsonValue>> items)
        {
            if (items != null)
                AddRange(items);
        }

        public override JsonType JsonType
        {
            get { return JsonType.Object; }
        }

        public override int Count
        {
            get { return members.Count; }
        }

        /// <summary>Setting a member that exists replaces its value in place.</summary>
        public override JsonValue this[string key]
        {
            // A missing key throws KeyNotFoundException from the dictionary.
            get { return members[key]; }
            set
            {
                // Only a new key is appended to order, so replacing a value keeps the member's
                // original position.
                if (!members.ContainsKey(key))
                    order.Add(key);
                members[key] = value;
            }
        }

        public ICollection<string> Keys
        {
            get { return order.AsReadOnly(); }
        }

        public ICollection<JsonValue> Values
        {
            // Builds a new list on each call, so the result is a snapshot that later changes to
            // the object do not alter.
            get { return order.ConvertAll(k => members[k]).AsReadOnly(); }
        }

        public void Add(string key, JsonValue value)
        {
            if (key == null)
                throw new ArgumentNullException("key");
            // The dictionary is updated first, so a duplicate key throws before order is touched
            // and no name is listed twice.
            members.Add(key, value);
            order.Add(key);
        }

        public void Add(KeyValuePair<string, JsonValue> pair)
        {
            Add(pair.Key, pair.Value);
        }

        public void AddRange(IEnumerable<KeyValuePair<string, JsonValue>> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            foreach (var pair in items)
                Add(pair);
        }

        public override bool ContainsKey(string key)
        {
            return members.ContainsKey(key);
        }

        public bool TryGetValue(string key, out JsonValue value)
        {
            return members.TryGetValue(key, out value);
        }

        public bool Remove(string key)
        {
            if (!members.Remove(key))
                return false;
            // Reached only when the key was present. order.Remove scans the list, so removal takes
            // time linear in the member count.
            order.Remove(key);
            return true;
        }

        public void Clear()
        {
            members.Clear();
            order.Clear();
        }

        public override void Save(TextWriter writer)
        {
            writer.Write('{');
            bool first = true;
            foreach (var key in order)
            {
                // A comma goes before every member but the first. Names are written by WriteString
                // and values by the base Save.
                if (!first)
                    writer.Write(',');
                first = false;
                WriteString(writer, key);
                writer.Write(':');
                Save(members[key], writer);
            }
            writer.Write('}');
        }

        IEnumerator<KeyValuePair<string, JsonValue>> IEnumerable<KeyValuePair<string, JsonValue>>.GetEnumerator()
        {
            foreach (var key in order)
                yield return new KeyValuePair<string, JsonValue>(key, members[key]);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<KeyValuePair<string, JsonValue>>)this).GetEnumerator();
        }

        bool ICollection<KeyValuePair<string, JsonValue>>.Contains(KeyValuePair<string, JsonValue> item)
        {
            JsonValue value;
            // A pair counts as present only when its key exists and the stored value matches by
            // object.Equals, which compares references unless JsonValue overrides Equals.
            return members.TryGetValue(item.Key, out value) && Equals(value, item.Value);
        }

        void ICollection<KeyValuePair<string, JsonValue>>.CopyTo(KeyValuePair<string, JsonValue>[] array, int arrayIndex)
        {
            // Writes the pairs in insertion order, starting at arrayIndex.
            foreach (var key in order)
                array[arrayIndex++] = new KeyValuePair<string, JsonValue>(key, members[key]);
        }

        bool ICollection<KeyValuePair<string, JsonValue>>.Remove(KeyValuePair<string, JsonValue> item)
        {
            // Removes the key only when the stored value also matches the given pair's value.
            return ((ICollection<KeyValuePair<string, JsonValue>>)this).Contains(item) && Remove(item.Key);
        }

        bool ICollection<KeyValuePair<string, JsonValue>>.IsReadOnly
        {
            get { return false; }
        }
    }
}
