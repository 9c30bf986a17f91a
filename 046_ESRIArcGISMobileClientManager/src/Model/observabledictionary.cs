/*
 * Dictionary backed by a list of key/value pairs that keeps insertion order and raises
 * collection-changed events, so WPF bindings see additions, removals and clears. Every lookup is a
 * linear scan using the stored key's Equals. Adding an existing key is silently ignored, and
 * reading a missing key returns the default value instead of throwing. Replacing a value through
 * the indexer raises no event. Keys and Values return copies taken at call time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    /// <summary>
    /// This class can be used a bindable dictionary object
    /// </summary>
    internal class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ICollection<KeyValuePair<TKey, TValue>>, IEnumerable<KeyValuePair<TKey, TValue>>, IEnumerable, INotifyCollectionChanged
    {
        #region INotifyCollectionChanged Members

        /// <summary>
        /// Raised for Add, Remove and Clear only; indexer assignments never fire it.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion

        #region INotifyCollectionChanged Helper

        /// <summary>
        /// The two overloads differ only in the index passed; Remove supplies one so listeners
        /// learn where the item was.
        /// </summary>
        void RaiseCollectionChanged(NotifyCollectionChangedAction action, object item)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(action, item));
        }

        void RaiseCollectionChanged(NotifyCollectionChangedAction action, object item, int index)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(action, item, index));
        }

        #endregion

        /// <summary>
        /// The order of this list is the enumeration order and the source of the indexes reported
        /// in Remove events.
        /// </summary>
        List<KeyValuePair<TKey, TValue>> m_dictionary = new List<KeyValuePair<TKey, TValue>>();

        #region IDictionary<TKey,TValue> Members
        /// <summary>
        /// Example: adding key "a" twice keeps the first value and raises one Add event. The event
        /// carries the value, not the pair.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            if (ContainsKeyinList(key))
                return;
            KeyValuePair<TKey, TValue> item = new KeyValuePair<TKey, TValue>(key, value);
            m_dictionary.Add(item);
            RaiseCollectionChanged(NotifyCollectionChangedAction.Add, item.Value);
        }

        public bool ContainsKey(TKey key)
        {
            return ContainsKeyinList(key);
        }

        public ICollection<TKey> Keys
        {
            get { return GetKeys(); }
        }

        /// <summary>
        /// The index is taken before removal, since afterwards the pair is no longer in the list.
        /// </summary>
        public bool Remove(TKey key)
        {
            if (!ContainsKeyinList(key))
                return false;
            KeyValuePair<TKey, TValue> kvp = GetListItem(key);
            int index = m_dictionary.IndexOf(kvp);
            bool val = m_dictionary.Remove(kvp);
            RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, kvp.Value, index);
            return val;
        }

        /// <summary>
        /// Scans the list twice, once to test the key and once to fetch it; a missing key yields
        /// default(TValue) and false.
        /// </summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            value = default(TValue);
            bool validKey = ContainsKeyinList(key);
            if (validKey)
                value = GetItemValue(key);
            return validKey;
        }

        public ICollection<TValue> Values
        {
            get { return GetValues(); }
        }

        /// <summary>
        /// Getting a missing key yields default(TValue); setting a missing key is ignored rather
        /// than adding it.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                return GetItemValue(key);
            }
            set
            {
                SetItem(key, value);
            }
        }
        #endregion

        #region ICollection<KeyValuePair<TKey,TValue>> Members

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            Add(item.Key, item.Value);
        }

        /// <summary>
        /// Reset carries no item, so listeners must re-read the whole collection.
        /// </summary>
        public void Clear()
        {
            m_dictionary.Clear();
            RaiseCollectionChanged(NotifyCollectionChangedAction.Reset, null);
        }

        /// <summary>
        /// Only the key is compared, so a pair with the same key but a different value still counts
        /// as contained.
        /// </summary>
        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            return ContainsKey(item.Key);
        }

        /// <summary>
        /// A null array or negative index returns silently, and copying stops at the array's end
        /// instead of throwing.
        /// </summary>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            if (array == null || arrayIndex < 0)
                return;
            for (int i = 0; i < m_dictionary.Count && arrayIndex + i < array.Length; i++)
                array[arrayIndex + i] = m_dictionary[i];
        }

        public int Count
        {
            get { return m_dictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            return Remove(item.Key);
        }

        #endregion

        #region IEnumerable<KeyValuePair<TKey,TValue>> Members

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return m_dictionary.GetEnumerator();
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_dictionary.GetEnumerator();
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Linear search calling Equals on each stored key, so lookup time grows with the number of
        /// entries.
        /// </summary>
        bool ContainsKeyinList(TKey key)
        {
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                if (item.Key.Equals(key))
                {
                    return true;
                }
            }
            return false;
        }

        KeyValuePair<TKey, TValue> GetListItem(TKey key)
        {
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                if (item.Key.Equals(key))
                {
                    return item;
                }
            }
            // Reached for a missing key, yielding a pair with the default key and value.
            return default(KeyValuePair<TKey, TValue>);
        }

        /// <summary>
        /// Replaces the pair in place because KeyValuePair is immutable; the break is needed
        /// because changing the list during foreach makes the next MoveNext throw.
        /// </summary>
        void SetItem(TKey key, TValue value)
        {
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                if (item.Key.Equals(key))
                {
                    int index = m_dictionary.IndexOf(item);
                    KeyValuePair<TKey, TValue> kvp= new KeyValuePair<TKey, TValue>(key, value);
                    m_dictionary[index] = kvp;
                    break;
                }
            }
        }

        TValue GetItemValue(TKey key)
        {
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                if (item.Key.Equals(key))
                {
                    return item.Value;
                }
            }
            return default(TValue);
        }

        /// <summary>
        /// Returns a fresh list, so later changes to the dictionary are not reflected in it, and
        /// edits to it do not reach the dictionary.
        /// </summary>
        ICollection<TValue> GetValues()
        {
            List<TValue> values = new List<TValue>();
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                values.Add(item.Value);
            }
            return values;
        }

        ICollection<TKey> GetKeys()
        {
            List<TKey> keys = new List<TKey>();
            foreach (KeyValuePair<TKey, TValue> item in m_dictionary)
            {
                keys.Add(item.Key);
            }
            return keys;
        }
        #endregion
    }
}
