using System;
using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime
{
  /// <summary>
  /// A simple weak reference cache
  /// </summary>
  internal class SimpleCache<TKey, TItem> where TItem : class
  {
    /// <summary>
    /// This field is static, so it is shared by every instance with the same type arguments. Clear
    /// on one instance empties it for all of them.
    /// </summary>
    private static System.Collections.Generic.List<CacheEntry> _cache = null;

    /// <summary>
    /// Finds the value in the cache that matches the key.
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public TItem Find(TKey key)
    {
      if (_cache == null)
      {
        return null;
      }
      // Linear scan; the first entry with an equal key wins.
      for (int index = 0; index < _cache.Count; index++)
      {
        if (_cache[index].Key.Equals(key)) // found it
        {
          // get the item
          TItem item;
          _cache[index].WeakRefItem.TryGetTarget(out item);
          // A collected target removes its entry and returns null, the same as a miss.
          if (item == null) // remove the entry since it has expired
          {
            _cache.RemoveAt(index);
          }
          return item;
        }
      }

      return null;
    }

    /// <summary>
    /// Adds the specified key to the cache giving it the value of val
    /// </summary>
    /// <param name="key"></param>
    /// <param name="val"></param>
    public void Add(TKey key, TItem val)
    {
      if (_cache == null)
      {
        _cache = new System.Collections.Generic.List<CacheEntry>();
      }

      // loop through updating items when the are found
      // remove invalid references.
      int i = 0;
      bool foundIt = false;
      while (i < _cache.Count)
      {
        TItem item;
        _cache[i].WeakRefItem.TryGetTarget(out item);
        // Only the first matching entry is updated. A key whose target is still alive keeps that
        // target, and val only replaces a collected one.
        if (!foundIt && _cache[i].Key.Equals(key))
        {
          foundIt = true;
          if (item == null)
          {
            _cache[i].WeakRefItem.SetTarget(val);
          }
          // Treats the matched entry as live so the sweep below keeps it.
          item = val;
        }
        // Every entry whose target has been collected is removed during the same pass.
        if (item == null)
        {
          _cache.RemoveAt(i);
        }
        else // increment
        {
          i++;
        }
      }

      if (!foundIt) // still have to add it
      {
        _cache.Add(new CacheEntry(key, val));
      }

    }

    /// <summary>
    /// Clears this cache.
    /// </summary>
    public void Clear()
    {
      _cache = null;
    }

    private class CacheEntry
    {
      public TKey Key;
      public WeakReference<TItem> WeakRefItem;

      public CacheEntry(TKey key, TItem item)
      {
        Key = key;
        WeakRefItem = new WeakReference<TItem>(item);
      }
    }

  }

}
