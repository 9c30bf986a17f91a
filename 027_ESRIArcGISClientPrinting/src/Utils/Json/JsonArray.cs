/*
 * Models a JSON array as a JsonValue backed by a private list, so it can be edited like any IList
 * and then written out by Save. Items keep the order they were added or inserted in. Save writes
 * them in that order, comma-separated inside brackets, and writes each item through the base
 * class's Save.
 */
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    /// <summary>
    /// A JSON array.
    /// </summary>
    internal class JsonArray : JsonValue, IList<JsonValue>
    {
        private readonly List<JsonValue> items = new List<JsonValue>();

        /// <summary>
        /// The cast makes this call use the IEnumerable constructor. Without it, overload
        /// resolution would pick this params constructor again for a JsonValue array, and the
        /// constructor would call itself.
        /// </summary>
        public JsonArray(params JsonValue[] items)
            : this((IEnumerable<JsonValue>)items)
        {
        }

        public JsonArray(IEnumerable<JsonValue> items)
        {
            // A null sequence gives an empty array rather than an error.
            if (items != null)
                this.items.AddRange(items);
        }

        public override JsonType JsonType
        {
            get { return JsonType.Array; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override JsonValue this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public void Add(JsonValue item)
        {
            items.Add(item);
        }

        /// <summary>
        /// Unlike the constructor, this does not guard against a null sequence, so List.AddRange
        /// throws ArgumentNullException.
        /// </summary>
        public void AddRange(IEnumerable<JsonValue> values)
        {
            items.AddRange(values);
        }

        public void Insert(int index, JsonValue item)
        {
            items.Insert(index, item);
        }

        public int IndexOf(JsonValue item)
        {
            return items.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public bool Remove(JsonValue item)
        {
            return items.Remove(item);
        }

        public bool Contains(JsonValue item)
        {
            return items.Contains(item);
        }

        public void Clear()
        {
            items.Clear();
        }

        public void CopyTo(JsonValue[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        bool ICollection<JsonValue>.IsReadOnly
        {
            get { return false; }
        }

        public IEnumerator<JsonValue> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override void Save(TextWriter writer)
        {
            writer.Write('[');
            // A comma goes before every item but the first, so three items give two commas and an
            // empty array writes just [].
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0)
                    writer.Write(',');
                Save(items[i], writer);
            }
            writer.Write(']');
        }
    }
}
