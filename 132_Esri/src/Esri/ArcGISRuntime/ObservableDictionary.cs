/*
 * Dictionary wrapper that reports changes on three channels: internal callbacks registered with
 * SubscribeOnChange, PropertyChanged for "Item[]", and CollectionChanged. The generic Add, Remove,
 * Clear and key-indexer setter route through OnValueChanged, which maps the change kind and fans
 * it out to all three. The object-keyed IDictionary writers store directly and raise nothing.
 * Reads and enumeration delegate straight to the inner storage.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;

namespace Esri.ArcGISRuntime
{
  #region ObservableDictionary
  internal class ObservableDictionary<K, V> :
    IDictionary, ICollection, INotifyPropertyChanged, INotifyCollectionChanged, IDictionary<K, V>
  {
    /// <summary>
    /// Backing store. It may be a dictionary supplied by the caller, and writes made to that
    /// dictionary directly bypass every notification.
    /// </summary>
    private IDictionary<K, V> storage;
    /// <summary>
    /// Stays null until the first subscription or the first change notification, because
    /// OnChangeActions creates it on access.
    /// </summary>
    private List<Action<CollectionChange, K>> m_onChangeActions = null;

    #region Constructors
    /// <summary>
    /// Constructs an instance of ObservableDictionary.
    /// </summary>
    public ObservableDictionary()
    {
      storage = new Dictionary<K, V>();
    }

    /// <summary>
    /// Constructs an instance of ObservableDictionary.
    /// </summary>
    /// <param name="dictionary">The map implementation to use for storage.</param>
    internal ObservableDictionary(IDictionary<K, V> dictionary)
    {
      // Keeps the caller's reference rather than copying its entries.
      storage = dictionary;
    }

    /// <summary>
    /// Gets an instance of ObservableDictionary populated with values from the supplied enumerable.
    /// </summary>
    /// <param name="enumerable">Collection of KeyValuePairs used to populate the map.</param>
    internal ObservableDictionary(IEnumerable<KeyValuePair<K, V>> enumerable)
    {
      storage = new Dictionary<K, V>();
      // Fills storage directly, so no callbacks or events fire during construction. A duplicate
      // key makes Dictionary.Add throw.
      foreach (var pair in enumerable)
        storage.Add(pair.Key, pair.Value);
    }
    #endregion

    #region Events

    /// <summary>
    /// Calls each callback in subscription order with the change kind and key. It does not touch
    /// PropertyChanged or CollectionChanged.
    /// </summary>
    private void InvokeMapChanged(CollectionChange change, K key)
    {
      foreach (var action in OnChangeActions)
        action(change, key);
    }

    private List<Action<CollectionChange, K>> OnChangeActions
    {
      get
      {
        if (m_onChangeActions == null)
        {
          m_onChangeActions = new List<Action<CollectionChange, K>>();
        }
        return m_onChangeActions;
      }
    }

    internal void SubscribeOnChange(Action<CollectionChange, K> handler)
    {
      // An equal delegate that is already subscribed is ignored, so each handler runs at most once
      // per change.
      if (!OnChangeActions.Contains(handler))
      {
        OnChangeActions.Add(handler);
      }
    }

    internal void UnsubscribeOnChange(Action<CollectionChange, K> handler)
    {
      if (OnChangeActions.Contains(handler))
      {
        OnChangeActions.Remove(handler);
      }
    }
    #endregion

    #region IDictionary<K,V>
    public void Add(K key, V value)
    {
      // If the key already exists, storage.Add throws before any notification, so events fire only
      // for a real insertion.
      storage.Add(key, value);
      OnValueChanged(NotifyCollectionChangedAction.Add, key, default(V), value);
    }

    public bool ContainsKey(K key)
    {
      return storage.ContainsKey(key);
    }

    public ICollection<K> Keys
    {
      get
      {
        return storage.Keys;
      }
    }

    public bool Remove(K key)
    {
      // A missing key returns false and raises nothing. Notifications fire only after
      // storage.Remove succeeds.
      if (storage.ContainsKey(key))
      {
        V value = storage[key];
        if (storage.Remove(key))
        {
          OnValueChanged(NotifyCollectionChangedAction.Remove, key, value, default(V));
          return true;
        }
      }
      return false;
    }

    public bool TryGetValue(K key, out V value)
    {
      return storage.TryGetValue(key, out value);
    }

    public ICollection<V> Values
    {
      get
      {
        return storage.Values;
      }
    }

    public V this[K key]
    {
      // A missing key returns default(V) instead of throwing.
      get
      {
        if (storage.ContainsKey(key))
        {
          return storage[key];
        }
        return default(V);
      }
      set
      {
        if (!storage.ContainsKey(key))
        {
          // A new key goes through Add, so it is reported as an insertion.
          this.Add(key, value);
        }
        else
        {
          V oldValue = storage[key];
          storage[key] = value;
          // Example: old 5 and new 6 raise Replace on all channels. Old 5 and new 5, or null and
          // null, only call the callbacks with ItemChanged, with no PropertyChanged or
          // CollectionChanged.
          if (oldValue == null && value != null || oldValue != null && !oldValue.Equals(value))
          {
            OnValueChanged(NotifyCollectionChangedAction.Replace, key, oldValue, value);
          }
          else
          {
            InvokeMapChanged(CollectionChange.ItemChanged, key);
          }
        }
      }
    }
    #endregion

    #region INotifyPropertyChanged
    private PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler handler = this._propertyChanged;
        PropertyChangedEventHandler handler2;
        // Lock-free add: the handler is combined with the current delegate and published with
        // CompareExchange, and the loop retries if another thread changed the field in between.
        do
        {
          handler2 = handler;
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
          handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
        }
        while (handler != handler2);
      }
      remove
      {
        PropertyChangedEventHandler handler = this._propertyChanged;
        PropertyChangedEventHandler handler2;
        // Same retry loop as add, using Delegate.Remove.
        do
        {
          handler2 = handler;
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
          handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
        }
        while (handler != handler2);
      }
    }

    private void RaisePropertyChanged(string propertyName)
    {
      if (_propertyChanged != null)
      {
        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    #region INotifyCollectionChanged
    private NotifyCollectionChangedEventHandler _collectionChanged;
    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
      add
      {
        NotifyCollectionChangedEventHandler handler = this._collectionChanged;
        NotifyCollectionChangedEventHandler handler2;
        // Same compare-and-retry pattern as PropertyChanged.
        do
        {
          handler2 = handler;
          NotifyCollectionChangedEventHandler value2 = (NotifyCollectionChangedEventHandler)Delegate.Combine(handler2, value);
          handler = System.Threading.Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this._collectionChanged, value2, handler2);
        }
        while (handler != handler2);
      }
      remove
      {
        NotifyCollectionChangedEventHandler handler = this._collectionChanged;
        NotifyCollectionChangedEventHandler handler2;
        do
        {
          handler2 = handler;
          NotifyCollectionChangedEventHandler value2 = (NotifyCollectionChangedEventHandler)Delegate.Remove(handler2, value);
          handler = System.Threading.Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this._collectionChanged, value2, handler2);
        }
        while (handler != handler2);
      }
    }

    private void RaiseCollectionChanged(NotifyCollectionChangedAction action)
    {
      // Whatever action is passed in, subscribers receive Reset and so must re-read the whole
      // dictionary.
      if (_collectionChanged != null)
      {
        // use resets to throw away the collection events
        _collectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
      }
    }

    #endregion

    #region IEnumerable / IEnumerable<T> Implementation
    IEnumerator IEnumerable.GetEnumerator()
    {
      // Enumerates storage directly, with no snapshot.
      return this.storage.GetEnumerator();
    }
    #endregion

    #region ICollection<KeyValuePair<K, V> / IDictionary / IDictionary<K, V> Implementation
    #region ICollection<KeyValuePair<K, V> Implementation
    public void Add(KeyValuePair<K, V> item)
    {
      this.Add(item.Key, item.Value);
    }

    public void Clear()
    {
      // Keys are copied before clearing so each removed key can be reported to callbacks as
      // ItemRemoved. The final Reset then reaches callbacks again with default(K), followed by
      // PropertyChanged and CollectionChanged.
      K[] keys = storage.Keys.ToArray();
      storage.Clear();
      foreach (var key in keys)
        InvokeMapChanged(CollectionChange.ItemRemoved, key);
      OnValueChanged(NotifyCollectionChangedAction.Reset, default(K), default(V), default(V));
    }

    /// <summary>
    /// Matches on the key alone; the pair's value is not compared.
    /// </summary>
    public bool Contains(KeyValuePair<K, V> item)
    {
      return this.storage.ContainsKey(item.Key);
    }

    /// <summary>
    /// Copies in storage order starting at arrayIndex and stops silently when the array is full.
    /// For example, a 3-slot array with arrayIndex 1 receives at most two entries.
    /// </summary>
    public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
    {
      if (array == null)
        throw new ArgumentNullException("array");

      int count = array.Length;
      foreach (var item in this.storage)
      {
        if (arrayIndex >= count)
          break;
        array[arrayIndex++] = item;
      }
    }

    public int Count
    {
      get { return storage.Count; }
    }
    #region IsReadOnly property implementation
    public bool IsReadOnly
    {
      [System.Diagnostics.DebuggerHidden]
      get { return false; }
    }
    #endregion

    /// <summary>
    /// Because Contains ignores the value, a pair whose value differs from the stored one still
    /// removes the entry, with full notifications.
    /// </summary>
    public bool Remove(KeyValuePair<K, V> item)
    {
      if (!Contains(item))
        return false;
      return Remove(item.Key);
    }

    #region IEnumerable<KeyValuePair<K, V> Implementation
    IEnumerator<KeyValuePair<K, V>> IEnumerable<KeyValuePair<K, V>>.GetEnumerator()
    {
      return this.storage.GetEnumerator();
    }
    #endregion

    #endregion

    #region ICollection Implementation
    public void CopyTo(Array array, int index)
    {
      throw new NotSupportedException();
    }
    #region IsSynchronized property implementation
    public bool IsSynchronized
    {
      [System.Diagnostics.DebuggerHidden]
      get { return ((ICollection)this.storage).IsSynchronized; }
    }
    #endregion

    #region SyncRoot property implementation
    public object SyncRoot
    {
      [System.Diagnostics.DebuggerHidden]
      get { return ((ICollection)this.storage).SyncRoot; }
    }
    #endregion

    /// <summary>
    /// Like the other object-keyed writers below, this writes straight to storage and raises no
    /// callbacks or events.
    /// </summary>
    public void Add(object key, V value)
    {
      ((IDictionary)this.storage).Add(key, value);
    }

    /// <summary>
    /// The V argument is passed to IDictionary.Contains, which looks it up as a key.
    /// </summary>
    public bool Contains(V key)
    {
      return ((IDictionary)this.storage).Contains(key);
    }

    IDictionaryEnumerator IDictionary.GetEnumerator()
    {
      return ((IDictionary)this.storage).GetEnumerator();
    }
    #region IsFixedSize property implementation
    public bool IsFixedSize
    {
      [System.Diagnostics.DebuggerHidden]
      get { return ((IDictionary)this.storage).IsFixedSize; }
    }
    #endregion
    #region Keys property implmentation
    ICollection IDictionary.Keys
    {
      [System.Diagnostics.DebuggerHidden]
      get { return ((IDictionary)this.storage).Keys; }
    }
    #endregion

    #region Remove method implementation.
    public void Remove(object key)
    {
      // A key of type K goes through the notifying Remove(K). Any other type throws
      // ArgumentException.
      if (key is K)
      {
        this.Remove((K)key);
        return;
      }
      throw new ArgumentException();
    }
    #endregion
    #region Values property implmentation
    ICollection IDictionary.Values
    {
      [System.Diagnostics.DebuggerHidden]
      get { return ((IDictionary)this.storage).Values; }
    }
    #endregion
    #region Item property implmentation
    public object this[object key]
    {
      get { return (V)(((IDictionary)this.storage)[key]); }
      set
      {
        // Unlike the generic indexer, this assigns to storage directly and raises no
        // notifications.
        if (key is K)
        {
          this.storage[(K)key] = (V)value;
          return;
        }
        throw new ArgumentException();
      }
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Maps Add to ItemInserted, Replace to ItemChanged, Remove to ItemRemoved, and anything else,
    /// such as Reset, to Reset. Callbacks run first, then PropertyChanged, then CollectionChanged.
    /// Subscribers learn only the change kind and key.
    /// </summary>
    private void OnValueChanged(NotifyCollectionChangedAction action, K key, V oldValue, V newValue)
    {
      // Reading Count goes through OnChangeActions, which creates the list if needed. With no
      // subscribers, the mapping is skipped.
      if (OnChangeActions.Count > 0)
      {
        CollectionChange change;
        switch (action)
        {
          case NotifyCollectionChangedAction.Add:
            change = CollectionChange.ItemInserted;
            break;
          case NotifyCollectionChangedAction.Replace:
            change = CollectionChange.ItemChanged;
            break;
          case NotifyCollectionChangedAction.Remove:
            change = CollectionChange.ItemRemoved;
            break;
          default:
            change = CollectionChange.Reset;
            break;
        }
        InvokeMapChanged(change, key);
      }
      RaisePropertyChanged("Item[]");
      RaiseCollectionChanged(action);
    }
    #endregion


    /// <summary>
    /// Serves as IDictionary.Add and inserts without any notification.
    /// </summary>
    public void Add(object key, object value)
    {
      ((IDictionary)this.storage).Add(key, value);
    }

    /// <summary>
    /// Serves as IDictionary.Contains, testing keys in storage.
    /// </summary>
    public bool Contains(object key)
    {
      return ((IDictionary)this.storage).Contains(key);
    }
    #endregion
    #endregion
  }
  #endregion
}
