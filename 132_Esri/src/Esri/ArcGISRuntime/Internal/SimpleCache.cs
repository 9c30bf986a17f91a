/*
 * Keeps a lock-guarded list mapping keys to weakly held items, so cached items can still be
 * garbage collected. Find and Add both scan the list linearly and compare keys with Equals,
 * dropping entries whose target has been collected.
 */
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
  internal class SimpleCache<TKey, TItem> where TItem : class
  {
    private List<CacheEntry> _cache = new List<CacheEntry>();
    private object _thisLock = new object();

    private struct CacheEntry
    {
      public TKey Key;
      public System.WeakReference<TItem> WeakRefItem;

      public CacheEntry(TKey key, TItem item)
      {
        Key = key;
        WeakRefItem = new System.WeakReference<TItem>(item);
      }
    }

    public TItem Find(TKey key)
    {
      lock (_thisLock)
      {
        var len = _cache.Count;
        for (var i = 0; i < len; i++)
        {
          var entry = _cache[i];
          if (!entry.Key.Equals(key)) continue;
          TItem foundItem;
          _cache[i].WeakRefItem.TryGetTarget(out foundItem);
          // Only the matched entry is pruned here; other collected entries stay until Add walks
          // past them. Null is returned both for an unknown key and for a collected item.
          if (foundItem == null)
            _cache.RemoveAt(i);
          return foundItem;
        }
        return null;
      }
    }

    public void Add(TKey key, TItem val)
    {
      lock (_thisLock)
      {
        // Although it is very plausible that this key has already been cached, rather
        // than walking the list twice we will remove any GCed entries while we search
        // and add an entry if none is present at the end
        var i = 0;
        var foundExisting = false;
        int len = _cache.Count;
        while (i < len)
        {
          TItem item;
          _cache[i].WeakRefItem.TryGetTarget(out item);
          if (!foundExisting)
          {
            var entry = _cache[i];
            if (entry.Key.Equals(key))
            {
              foundExisting = true;
              // A live existing item is kept and val is ignored; only a collected target is
              // replaced. Assigning item = val stops the matched entry from being removed below.
              if (item == null)
                _cache[i].WeakRefItem.SetTarget(val);
              item = val;
            }
          }

          if (item == null)
          {
            _cache.RemoveAt(i);
            // RemoveAt shifts the next entry into slot i, so len shrinks and i stays put.
            len--;
          }
          else
            i++;
        }
        if (!foundExisting)
          _cache.Add(new CacheEntry(key, val));
      }
    }

    public void Clear()
    {
      lock (_thisLock)
      {
        _cache.Clear();
      }
    }
  }
}
