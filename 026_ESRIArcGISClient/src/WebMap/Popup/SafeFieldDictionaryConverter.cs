/*
 * Value converter that wraps a field dictionary in an adapter whose keys may carry escape tokens
 * for brackets and newlines. Lookups, writes and removals decode the key before they reach the
 * wrapped dictionary. The adapter keeps a reference to the caller's dictionary, not a copy, so
 * writes land in it. It re-raises the source's property and collection change events with itself
 * as sender, so listeners of the wrapper see them. ImageServiceDictionaryConverter builds the same
 * wrapper and adds raster attributes through it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SafeFieldDictionaryConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only string-keyed object dictionaries are wrapped; any other value, null included,
            // passes through unchanged.
            if (value is IDictionary<string, object>)
            {
                return new SafeFieldDictionaryWrapper<object>(value as IDictionary<string, object>);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        internal class SafeFieldDictionaryWrapper<T> : IDictionary<string, T>, INotifyPropertyChanged, INotifyCollectionChanged
        {
            /// <summary>
            /// The wrapper is handed to each listener instead of subscribing its own methods, and
            /// the handler lambdas take the instance as a parameter rather than capturing this.
            /// OnDetachAction records how to remove the listener's handler from the source. A
            /// source that implements both interfaces gets two listeners.
            /// </summary>
            public SafeFieldDictionaryWrapper(IDictionary<string, T> dictionary)
            {
                m_dictionary = dictionary;
                if (dictionary is INotifyPropertyChanged)
                {
                    WeakEventListener<SafeFieldDictionaryWrapper<T>, object, PropertyChangedEventArgs> weakListener = 
                        new WeakEventListener<SafeFieldDictionaryWrapper<T>, object, PropertyChangedEventArgs>(this);
                    weakListener.OnEventAction =
                        (instance, source, e) => instance.SafeFieldDictionaryWrapper_PropertyChanged(source, e);
                    weakListener.OnDetachAction = weak => (dictionary as INotifyPropertyChanged).PropertyChanged -= weak.OnEvent;
                    (dictionary as INotifyPropertyChanged).PropertyChanged += weakListener.OnEvent;
                }
                if (dictionary is INotifyCollectionChanged)
                {
                    WeakEventListener<SafeFieldDictionaryWrapper<T>, object, NotifyCollectionChangedEventArgs> weakListener = 
                        new WeakEventListener<SafeFieldDictionaryWrapper<T>, object, NotifyCollectionChangedEventArgs>(this);
                    weakListener.OnEventAction =
                        (instance, source, e) => instance.SafeFieldDictionaryWrapper_CollectionChanged(source, e);
                    weakListener.OnDetachAction = weak => (dictionary as INotifyCollectionChanged).CollectionChanged -= weak.OnEvent;
                    (dictionary as INotifyCollectionChanged).CollectionChanged += weakListener.OnEvent;
                }
            }

            /// <summary>
            /// The wrapped dictionary, shared with whoever passed it in; the decoding members read
            /// and write it directly.
            /// </summary>
            private IDictionary<string, T> m_dictionary;

            /// <summary>
            /// Re-raises the source's event with the wrapper as sender and the original arguments.
            /// </summary>
            private void SafeFieldDictionaryWrapper_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Same forwarding for collection changes, keeping the original change arguments.
            /// </summary>
            private void SafeFieldDictionaryWrapper_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (CollectionChanged != null)
                {
                    CollectionChanged(this, e);
                }
            }

            
            /// <summary>
            /// Replaces each escape token with its character, one token kind after another; for
            /// example Name_ESRILEFTBRACKET_0_ESRIRIGHTBRACKET_ becomes Name[0]. A key without
            /// tokens comes back unchanged, and a null key throws from Contains.
            /// </summary>
            private string DecodeKey(string key)
            {
                if (key.Contains("_ESRILEFTBRACKET_"))
                {
                    key = key.Replace("_ESRILEFTBRACKET_", "[");
                }
                if (key.Contains("_ESRIRIGHTBRACKET_"))
                {
                    key = key.Replace("_ESRIRIGHTBRACKET_", "]");
                }
                if (key.Contains("_ESRISLASHN_"))
                {
                    key = key.Replace("_ESRISLASHN_", "\n");
                }
                return key;
            }

            #region IDictionary<string,T> Members

            /// <summary>
            /// Both get and set decode first, so the escaped and the plain spelling of a key reach
            /// the same entry. A missing key on read fails the way the wrapped dictionary's indexer
            /// does.
            /// </summary>
            public T this[string key]
            {
                get { return m_dictionary[DecodeKey(key)]; }
                set { m_dictionary[DecodeKey(key)] = value; }
            }

            /// <summary>
            /// Assigns through the indexer rather than the wrapped Add, so adding a key that is
            /// already present replaces its value whenever the wrapped indexer does so.
            /// </summary>
            public void Add(string key, T value)
            {
                this[key] = value;
            }

            public bool ContainsKey(string key)
            {
                return m_dictionary.ContainsKey(DecodeKey(key));
            }

            /// <summary>
            /// Returns the wrapped dictionary's keys as stored, with no encoding applied.
            /// </summary>
            public ICollection<string> Keys
            {
                get { return m_dictionary.Keys; }
            }

            public bool Remove(string key)
            {
                return m_dictionary.Remove(DecodeKey(key));
            }

            public bool TryGetValue(string key, out T value)
            {
                throw new NotImplementedException();
            }

            public ICollection<T> Values
            {
                get { throw new NotImplementedException(); }
            }

            #endregion

            #region ICollection<KeyValuePair<string,T>> Members

            public void Add(KeyValuePair<string, T> item)
            {
                throw new NotImplementedException();
            }

            public void Clear()
            {
                throw new NotImplementedException();
            }

            public bool Contains(KeyValuePair<string, T> item)
            {
                throw new NotImplementedException();
            }

            public void CopyTo(KeyValuePair<string, T>[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public int Count
            {
                get { throw new NotImplementedException(); }
            }

            public bool IsReadOnly
            {
                get { throw new NotImplementedException(); }
            }

            public bool Remove(KeyValuePair<string, T> item)
            {
                throw new NotImplementedException();
            }

            #endregion

            #region IEnumerable<KeyValuePair<string,T>> Members

            public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
            {
                throw new NotImplementedException();
            }

            #endregion

            #region IEnumerable Members

            /// <summary>
            /// Enumerates the wrapped dictionary directly, yielding its stored pairs.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return m_dictionary.GetEnumerator();
            }

            #endregion

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Raised only when the wrapped dictionary raises its own event; nothing in the wrapper
            /// raises it directly.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            #endregion

            #region INotifyCollectionChanged Members

            /// <summary>
            /// Likewise raised only by forwarding from the wrapped dictionary.
            /// </summary>
            public event NotifyCollectionChangedEventHandler CollectionChanged;

            #endregion
        }
    }
}
