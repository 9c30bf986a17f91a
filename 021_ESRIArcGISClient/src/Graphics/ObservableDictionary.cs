/*
 * Keeps string-keyed entries in a private Dictionary and raises notifications after each write
 * that changes its content. First comes DictionaryChanged, with the action, key and old and new
 * values. Then comes PropertyChanged for the indexer name and, except on Replace, for Count. Every
 * write goes through the indexer, Add, Remove or Clear, and each updates the inner dictionary
 * before notifying, so handlers see the new state. Reads and enumeration pass straight to the
 * inner dictionary and raise nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ESRI.ArcGIS.Client.Graphics
{
    /// <summary>
    /// A string-keyed dictionary that reports each change of its entries, used for the attributes
    /// of a graphic. The indexer returns null for a missing key so bindings to absent attributes
    /// stay empty.
    /// </summary>
    public sealed class ObservableDictionary : IDictionary<string, object>, INotifyPropertyChanged
    {
        /// <summary>
        /// The only storage; every member reads or writes it.
        /// </summary>
        private readonly Dictionary<string, object> items;

        public ObservableDictionary() { items = new Dictionary<string, object>(); }

        public ObservableDictionary(IDictionary<string, object> dictionary)
        {
            // The entries are copied, so later changes to the passed dictionary are not seen here;
            // null gives an empty dictionary.
            items = dictionary == null ? new Dictionary<string, object>() : new Dictionary<string, object>(dictionary);
        }

        /// <summary>
        /// Raised for every added, replaced or removed entry.
        /// </summary>
        public event EventHandler<DictionaryChangedEventArgs> DictionaryChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnChanged(NotifyCollectionChangedAction action, string key, object oldValue, object newValue)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            var h = DictionaryChanged;
            if (h != null) h(this, new DictionaryChangedEventArgs(action, key, oldValue, newValue));
            var p = PropertyChanged;
            if (p != null)
            {
                // Reset passes a null key and gives "Item[]"; a change to key "name" gives
                // "Item[name]".
                p(this, new PropertyChangedEventArgs(key == null ? "Item[]" : "Item[" + key + "]"));
                // Replace leaves the entry count unchanged, so Count is announced only for Add,
                // Remove and Reset.
                if (action != NotifyCollectionChangedAction.Replace) p(this, new PropertyChangedEventArgs("Count"));
            }
        }

        public object this[string key]
        {
            get
            {
                object value;
                // A missing key yields null instead of throwing, so a stored null and an absent
                // key read the same.
                return items.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                object old;
                if (items.TryGetValue(key, out old))
                {
                    // A value equal by object.Equals raises nothing, e.g. replacing a boxed 5 with
                    // another boxed 5.
                    if (Equals(old, value)) return;
                    items[key] = value;
                    OnChanged(NotifyCollectionChangedAction.Replace, key, old, value);
                }
                else
                {
                    items[key] = value;
                    OnChanged(NotifyCollectionChangedAction.Add, key, null, value);
                }
            }
        }

        public ICollection<string> Keys { get { return items.Keys; } }
        public ICollection<object> Values { get { return items.Values; } }
        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return false; } }

        public void Add(string key, object value)
        {
            // Unlike the indexer, this throws on an existing key, and it does so before any event
            // is raised.
            items.Add(key, value);
            OnChanged(NotifyCollectionChangedAction.Add, key, null, value);
        }

        public bool ContainsKey(string key) { return items.ContainsKey(key); }

        public bool Remove(string key)
        {
            object old;
            // A missing key returns false without an event.
            if (!items.TryGetValue(key, out old)) return false;
            items.Remove(key);
            OnChanged(NotifyCollectionChangedAction.Remove, key, old, null);
            return true;
        }

        public bool TryGetValue(string key, out object value) { return items.TryGetValue(key, out value); }

        public void Add(KeyValuePair<string, object> item) { Add(item.Key, item.Value); }

        public void Clear()
        {
            // Clearing an empty dictionary raises nothing.
            if (items.Count == 0) return;
            items.Clear();
            OnChanged(NotifyCollectionChangedAction.Reset, null, null, null);
        }

        public bool Contains(KeyValuePair<string, object> item) { return ((ICollection<KeyValuePair<string, object>>)items).Contains(item); }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex) { ((ICollection<KeyValuePair<string, object>>)items).CopyTo(array, arrayIndex); }

        /// <summary>
        /// Removes only when both key and value match the stored pair.
        /// </summary>
        public bool Remove(KeyValuePair<string, object> item) { return Contains(item) && Remove(item.Key); }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
