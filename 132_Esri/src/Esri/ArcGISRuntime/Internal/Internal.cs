using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Portal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace Esri.ArcGISRuntime.Internal
{
  // Manages Events when an Observable collection changes. Usage is that you pass a collection and get back an event when
  // Items are Added or Removed.
  internal class ObservableCollectionTracker<T>
  {
    /// <summary>
    /// An event that will be raised when the collection changes, notifying of removed and added items.
    /// </summary>
    public event EventHandler<ObservableCollectionItemsChangedEventArgs<T>> ItemsChanged;

    public void SetTarget(ObservableCollection<T> value)
    {
      // unsubscribe from old collection
      if (m_target != null)
      {
        // Detaching first stops the old collection from updating m_currentItems after the switch.
        m_target.CollectionChanged -= HandleCollectionChanged;
      }

      // set new
      m_target = value;

      // subscribe to changed events on new collection
      if (m_target != null)
      {
        m_target.CollectionChanged += HandleCollectionChanged;
      }

      // this will raise ItemsChanged events because currentItems will be cleared on Reset
      HandleReset();
    }

    void HandleCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // make sure we cleanup correctly
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          // add all new items in one go, simpler and more efficient
          HandleAdd(e);
          break;

        case NotifyCollectionChangedAction.Move:
          // move from OldStartingIndex to NewStartingIndex  
          HandleMove(e);
          break;

        case NotifyCollectionChangedAction.Remove:
          // remove same number of items as in OldItems from OldStartingIndex
          HandleRemove(e);
          break;

        case NotifyCollectionChangedAction.Reset:
          HandleReset();
          break;

        case NotifyCollectionChangedAction.Replace:
          HandleReplace(e);

          break;

        default:
          throw new ArgumentOutOfRangeException("e", "Unrecognised CollectionChanged Action.");
      }
    }

    /// <summary>
    /// Replace the section of the collection [OldStartingIndex,OldStartingIndex+OldItems.Count] with NewItems.
    /// </summary>
    void HandleReplace(NotifyCollectionChangedEventArgs e)
    {
      // cast args list to a specific list type
      var added = e.NewItems.Cast<T>();
      var removed = e.OldItems.Cast<T>();

      // notify only about the items that really changed by reducing both lists against each other
      // e.g [1,2,3],[2,3,4] => raise [1],[4]
      var reducedRemoved = removed.Except(added);
      var reducedAdded = added.Except(removed);

      // notify about overall added/removed items just like this section was collapsed into 1
      RaiseItemsChanged(reducedRemoved, reducedAdded);

      // replace in place starting at the old index
      int targetIndex = e.OldStartingIndex;

      // track the new items in m_currentItems list
      foreach (var item in added)
      {
        // The new items overwrite the old slots one for one, which assumes NewItems and OldItems
        // have the same count.
        m_currentItems[targetIndex++] = item;
      }
    }

    /// <summary>
    /// Raised by HandleCollectionChanged when the collection is being reset and we use the BCL to determine removed and added items
    /// </summary>
    void HandleReset()
    {
      // nothing in target, nothing in current => no change
      if ((m_target == null || m_target.Count == 0)
        && m_currentItems.Count == 0)
      {
        return;
      }

      // Reached only when at least one side is non-empty, so this branch reports a real removal.
      if (m_target == null || m_target.Count == 0)
      {
        // nothing in target, everything must be a removal
        RaiseItemsChanged(removed: m_currentItems, added: Empty);
        // This branch keeps the same list instance; the other branch replaces it.
        m_currentItems.Clear();
      }
      else
      {
        // calculate removed by finding items that exist in current but not target
        IEnumerable<T> removed = m_currentItems.Except(m_target);

        // calculate added by finding the items that exist in target but not in current
        IEnumerable<T> added = m_target.Except(m_currentItems);

        // notify
        RaiseItemsChanged(removed, added);

        // take a copy of the target as the list of current items
        m_currentItems = m_target != null ? m_target.ToList() : new List<T>();
      }
    }

    /// <summary>
    /// Raised by HandleCollectionChanged when an item has been removed from the collection
    /// </summary>
    /// <param name="e"></param>
    void HandleRemove(NotifyCollectionChangedEventArgs e)
    {
      // cast the list to a specific type
      var removed = e.OldItems.Cast<T>();

      // raise the event for removed
      RaiseItemsChanged(removed: removed, added: Empty);

      // remove the items from the list at the specified index
      // the list shortens with each removal => same index every time.
      int count = e.OldItems.Count;
      while ((count--) > 0)
      {
        // Items after the removed range shift left, so the same start index removes consecutive
        // items: removing 2 at index 1 from [a,b,c,d] removes b then c.
        m_currentItems.RemoveAt(e.OldStartingIndex);
      }
    }

    /// <summary>
    /// Raised by HandleCollectionChanged when an item has been moved within the collection
    /// e.g OldStartingIndex != NewStartingIndex
    /// </summary>
    /// <param name="e"></param>
    void HandleMove(NotifyCollectionChangedEventArgs e)
    {
      int oldIndex = e.OldStartingIndex;
      int newIndex = e.NewStartingIndex;

      // cast list to specific type, move from OldStartingIndex to NewStartingIndex - possible to move several together
      foreach (var item in e.NewItems.Cast<T>())
      {
        // For a single item moved from 0 to 2 in [a,b,c], removing gives [b,c] and inserting at 2
        // gives [b,c,a], matching ObservableCollection.Move.
        m_currentItems.RemoveAt(oldIndex++);
        m_currentItems.Insert(newIndex++, item);
      }
    }

    /// <summary>
    /// Raised by HandleCollectionChanged when items have been added to the collection
    /// </summary>
    /// <param name="e"></param>
    void HandleAdd(NotifyCollectionChangedEventArgs e)
    {
      // The event is raised before m_currentItems is updated, so handlers must not rely on the
      // tracker's state.
      var added = e.NewItems.Cast<T>();

      // notify
      RaiseItemsChanged(removed: Empty, added: added);

      // add added items to local list
      int targetIndex = e.NewStartingIndex;
      foreach (var item in e.NewItems)
      {
        m_currentItems.Insert(targetIndex++, (T)item);
      }
    }

    /// <summary>
    /// Raise the event with given removed/added
    /// </summary>
    void RaiseItemsChanged(IEnumerable<T> removed, IEnumerable<T> added)
    {
      var handler = ItemsChanged;
      if (handler != null)
      {
        handler(this, new ObservableCollectionItemsChangedEventArgs<T>(removed, added));
      }
    }

    ObservableCollection<T> m_target;
    List<T> m_currentItems = new List<T>();
    /// <summary>
    /// Shared per T; passing it to handlers is safe since an empty array cannot be modified.
    /// </summary>
    static readonly T[] Empty = new T[] { };
  }

  internal class ObservableCollectionItemsChangedEventArgs<T> : EventArgs
  {
    public IEnumerable<T> RemovedItems { get; private set; }

    public IEnumerable<T> AddedItems { get; private set; }

    public ObservableCollectionItemsChangedEventArgs(IEnumerable<T> removed, IEnumerable<T> added)
    {
      RemovedItems = removed;
      AddedItems = added;
    }
  }

  /// <summary>
  /// Provides a synchronized dictionary interface that is thread safe
  /// </summary>
  /// <typeparam name="T">Type of the Dictionary Key</typeparam>
  /// <typeparam name="S">Type of the Dictionary Values</typeparam>
  class SynchronizedDictionary<T, S> : IDictionary<T, S>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SynchronizedDictionary&lt;T, S&gt;"/> class.
    /// </summary>
    public SynchronizedDictionary()
    {
      m_dictionary = new Dictionary<T, S>();
    }

    readonly IDictionary<T, S> m_dictionary;
    readonly object m_lockObj = new object();

    /// <inheritdoc />
    public void Add(T key, S value)
    {
      lock (m_lockObj)
      {
        m_dictionary.Add(key, value);
      }
    }

    /// <inheritdoc />
    public bool ContainsKey(T key)
    {
      lock (m_lockObj)
      {
        return m_dictionary.ContainsKey(key);
      }
    }

    /// <inheritdoc />
    public ICollection<T> Keys
    {
      // The returned collection is a live view; reading it after the lock is released is not
      // guarded.
      get { lock (m_lockObj) { return m_dictionary.Keys; } }
    }

    /// <inheritdoc />
    public bool Remove(T key)
    {
      lock (m_lockObj)
      {
        return m_dictionary.Remove(key);
      }
    }

    /// <inheritdoc />
    public bool TryGetValue(T key, out S value)
    {
      lock (m_lockObj)
      {
        return m_dictionary.TryGetValue(key, out value);
      }
    }

    /// <inheritdoc />
    public ICollection<S> Values
    {
      get { lock (m_lockObj) { return m_dictionary.Values; } }
    }

    /// <inheritdoc />
    public S this[T key]
    {
      get
      {
        lock (m_lockObj)
        {
          return m_dictionary[key];
        }
      }
      set
      {
        lock (m_lockObj)
        {
          m_dictionary[key] = value;
        }
      }
    }

    /// <inheritdoc />
    public void Add(KeyValuePair<T, S> item)
    {
      lock (m_lockObj)
      {
        m_dictionary.Add(item);
      }
    }

    /// <inheritdoc />
    public void Clear()
    {
      lock (m_lockObj)
      {
        m_dictionary.Clear();
      }
    }

    /// <inheritdoc />
    public bool Contains(KeyValuePair<T, S> item)
    {
      lock (m_lockObj)
      {
        return m_dictionary.Contains(item);
      }
    }

    /// <inheritdoc />
    public void CopyTo(KeyValuePair<T, S>[] array, int arrayIndex)
    {
      lock (m_lockObj)
      {
        m_dictionary.CopyTo(array, arrayIndex);
      }
    }

    /// <inheritdoc />
    public int Count
    {
      get
      {
        lock (m_lockObj)
        {
          return m_dictionary.Count;
        }
      }
    }

    /// <inheritdoc />
    public bool IsReadOnly
    {
      // Read without the lock; the inner dictionary field never changes after construction.
      get { return m_dictionary.IsReadOnly; }
    }

    /// <inheritdoc />
    public bool Remove(KeyValuePair<T, S> item)
    {
      lock (m_lockObj)
      {
        return m_dictionary.Remove(item);
      }
    }

    /// <inheritdoc />
    public IEnumerator<KeyValuePair<T, S>> GetEnumerator()
    {
      // Enumeration is refused because a lock could not be held across the caller's loop.
      throw new NotSupportedException();
    }

    /// <inheritdoc />
    IEnumerator IEnumerable.GetEnumerator()
    {
      throw new NotSupportedException();
    }
  }

  // Items are keyed by their hash code, so an item equal in hash to a queued one is not enqueued again.
  // Removals only drop the item; its place in the order list is skipped lazily on Dequeue/Peek.
  // Not completely optimised, should be sufficient in a performance light area for the time being
  class SynchronizedQueue<T>
  {
    readonly Dictionary<int, T> m_queue;
    readonly List<int> m_listOrder;
    readonly object m_lockObj = new object();

    public SynchronizedQueue()
    {
      m_queue = new Dictionary<int, T>();
      m_listOrder = new List<int>();
    }

    public void Enqueue(T item)
    {
      lock (m_lockObj)
      {
        int hash = item.GetHashCode();
        if (!m_queue.ContainsKey(hash))
        {
          m_queue.Add(hash, item);
          // The order list gets the hash only when the dictionary gets it too, so a live key is
          // listed at most once unless it is removed and enqueued again.
          m_listOrder.Add(hash);
        }
      }
    }

    internal void EnqueueIfNotContains(T item)
    {
      int hash = item.GetHashCode();

      lock (m_lockObj)
      {
        if (!m_queue.ContainsKey(hash))
        {
          m_queue.Add(hash, item);
          m_listOrder.Add(hash);
        }
      }
    }

    internal void EnqueueRange(IEnumerable<T> items)
    {
      lock (m_lockObj)
      {
        foreach (T item in items)
        {
          // EnqueueRange uses Dictionary.Add, so an item whose hash is already queued throws
          // ArgumentException, and items added earlier in the same call stay queued.
          int hash = item.GetHashCode();
          m_queue.Add(hash, item);
          m_listOrder.Add(hash);
        }
      }
    }

    // removes and returns the object that occurs first in the queue
    public T Dequeue()
    {
      lock (m_lockObj)
      {
        T item = default(T);

        // Hashes whose item was already removed are dropped here one by one, so a call can skip
        // many stale entries before finding a live one.
        while (m_listOrder.Count > 0)
        {
          int hash = m_listOrder.First();
          // RemoveAt(0) shifts the whole list, so each dequeue costs time linear in the number of
          // pending hashes, stale ones included.
          m_listOrder.RemoveAt(0);
          if (m_queue.ContainsKey(hash))
          {
            item = m_queue[hash];
            // Removes by the item's current hash rather than the stored key; a key whose stored
            // item now hashes differently stays in the dictionary.
            m_queue.Remove(item.GetHashCode());
            return item;
          }
        }
      }

      // we get here if the queue is empty or has empty containers (lazy removals)
      return default(T);
    }

    public bool Contains(T item)
    {
      lock (m_lockObj)
      {
        return m_queue.ContainsKey(item.GetHashCode());
      }
    }

    public bool Remove(T item)
    {
      lock (m_lockObj)
      {
        // Only the dictionary entry goes; the hash stays in m_listOrder until Dequeue or Peek
        // reaches it.
        return m_queue.Remove(item.GetHashCode());
      }
    }

    internal void RemoveRange(IEnumerable<T> items)
    {
      lock (m_lockObj)
      {
        foreach (T item in items)
        {
          m_queue.Remove(item.GetHashCode());
        }
      }
    }

    internal void RemoveWhere(Predicate<T> test)
    {
      lock (m_lockObj)
      {
        // ToList materializes the matches first, so the dictionary is not modified while being
        // enumerated.
        foreach (KeyValuePair<int, T> item in m_queue
          .Where(v => test(v.Value))
          .ToList())
        {
          m_queue.Remove(item.Key);
        }
      }
    }

    /// <summary>
    /// The argument is never read; the first live item in order is returned without removing it, or
    /// default(T) when none is left.
    /// </summary>
    public T Peek(T item)
    {
      lock (m_lockObj)
      {
        while (m_listOrder.Count > 0)
        {
          int hash = m_listOrder[0];
          if (m_queue.ContainsKey(hash))
          {
            return m_queue[hash];
          }
          // Stale hashes at the front are dropped permanently, so Peek also trims the order list.
          m_listOrder.RemoveAt(0);
        }
      }

      // we get here if the queue is empty or has empty containers (lazy removals)
      return default(T);
    }

    /// <summary>
    /// Counts live items only; m_listOrder may be longer because of lazy removals.
    /// </summary>
    public int Count
    {
      get
      {
        lock (m_lockObj)
        {
          return m_queue.Count;
        }
      }
    }
  }

  internal static class TaskUtils
  {
    /// <summary>
    /// Run a continuation action on the UI synchronization context, executes synchronously when possible
    /// </summary>
    public static Task ContinueWithSync<T>(this Task<T> t, Action<Task<T>> action, CancellationToken cancellationToken)
    {
      // FromCurrentSynchronizationContext throws InvalidOperationException when the calling thread
      // has no current synchronization context, so it must be called from the UI thread.
      return t.ContinueWith(action, cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Run a continuation action on the UI synchronization context, executes synchronously when possible
    /// </summary>
    public static Task ContinueWithSync<T>(this Task<T> t, Action<Task<T>> action)
    {
      return ContinueWithSync(t, action, CancellationToken.None);
    }

    /// <summary>
    /// Run a continuation action on the UI synchronization context, executes synchronously when possible
    /// </summary>
    public static Task ContinueWithSync(this Task t, Action<Task> action, CancellationToken cancellationToken)
    {
      return t.ContinueWith(action, cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Run a continuation action on the UI synchronization context, executes synchronously when possible
    /// </summary>
    public static Task ContinueWithSync(this Task t, Action<Task> action)
    {
      return ContinueWithSync(t, action, CancellationToken.None);
    }
  }

  internal static class TraceTiming
  {
    static TraceTiming()
    {
    }

    /// <summary>
    /// Volatile so a change by Start or Stop on one thread is seen by writers on other threads
    /// without a lock.
    /// </summary>
    static volatile bool s_enabled;

    public static void Start()
    {
      s_enabled = true;
      // The flag is set before the native trace starts, so a message from another thread can
      // arrive just before tracing begins.
      RuntimeCoreNet.CoreTrace.Start();
    }

    public static void Stop()
    {
      s_enabled = false;
      RuntimeCoreNet.CoreTrace.Stop();
    }

    public static void WriteMessage(string message)
    {
      if (!s_enabled)
        return;
      RuntimeCoreNet.CoreTrace.TraceMessage(message, RuntimeCoreNet.CoreTrace_message_type.message);
    }

    public static void WriteBeginMessage(string message)
    {
      if (!s_enabled)
        return;
      RuntimeCoreNet.CoreTrace.TraceMessage(message, RuntimeCoreNet.CoreTrace_message_type.begin);
    }

    public static void WriteEndMessage(string message)
    {
      if (!s_enabled)
        return;
      RuntimeCoreNet.CoreTrace.TraceMessage(message, RuntimeCoreNet.CoreTrace_message_type.end);
    }

    /// <summary>
    /// Unlike the write methods, these are not gated by s_enabled.
    /// </summary>
    public static string GetTrace()
    {
      return RuntimeCoreNet.CoreTrace.Get();
    }

    public static string Save()
    {
      return RuntimeCoreNet.CoreTrace.Save();
    }
  }
}
