/*
 * Wraps a parsed JSON dictionary with typed lookups that return null, default or empty results for
 * missing keys or values of the wrong shape. Every IDictionary member passes straight through to
 * the wrapped instance, so writes through the wrapper change it. Nested dictionaries come back
 * wrapped as well, so lookups can be chained down the JSON tree.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.WebMap
{
  internal sealed class PropertyDictionary : IDictionary<string, object>
  {
    /// <summary>
    /// This is the wrapped dictionary itself, held by reference and not copied.
    /// </summary>
    IDictionary<string, object> d;
    public PropertyDictionary(IDictionary<string, object> values)
    {
      d = values;
    }
    /// <summary>
    /// Returns null when the key is missing or its value is not a dictionary. Otherwise the result
    /// wraps that same nested instance.
    /// </summary>
    public PropertyDictionary GetDict(string key)
    {
      if (d.ContainsKey(key))
      {
        object o = d[key];
        if (o is IDictionary<string, object>)
        {
          return new PropertyDictionary(o as IDictionary<string, object>);
        }
      }
      return null;
    }
    /// <summary>
    /// This is an iterator and runs only when enumerated. It yields nothing for a missing or
    /// non-enumerable value and skips elements that are not dictionaries.
    /// </summary>
    public IEnumerable<PropertyDictionary> GetDictEnum(string key)
    {
      if (d.ContainsKey(key))
      {
        object o = d[key];
        if (o is System.Collections.IEnumerable)
        {
          foreach (object o2 in o as System.Collections.IEnumerable)
          {
            if (o2 is IDictionary<string, object>)
            {
              yield return new PropertyDictionary(o2 as IDictionary<string, object>);
            }
          }
        }
      }
    }
    /// <summary>
    /// A missing key gives default(T): null, 0 or false. A present value is cast directly, so for a
    /// value type the boxed type must match exactly; a boxed long read as int throws
    /// InvalidCastException.
    /// </summary>
    public T GetValue<T>(string key)
    {
      if (d.ContainsKey(key))
      {
        return (T)d[key];
      }
      return default(T);
    }
    public IEnumerable<T> GetEnum<T>(string key)
    {
      if (d.ContainsKey(key))
      {
        object o = d[key];
        if (o is System.Collections.IEnumerable)
        {
          foreach (object o2 in o as System.Collections.IEnumerable)
          {
            // The match is on the exact runtime type, so with T as int, elements boxed as long or
            // double are dropped rather than converted.
            if (o2.GetType() == typeof(T))
            {
              yield return (T)o2;
            }
          }
        }
      }
    }

    #region IDictionary<string,object> boilerplate

    public void Add(string key, object value)
    {
      d.Add(key, value);
    }

    public bool ContainsKey(string key)
    {
      return d.ContainsKey(key);
    }

    public ICollection<string> Keys
    {
      get { return d.Keys; }
    }

    public bool Remove(string key)
    {
      return d.Remove(key);
    }

    public bool TryGetValue(string key, out object value)
    {
      return d.TryGetValue(key, out value);
    }

    public object this[string key]
    {
      get
      {
        return d[key];
      }
      set
      {
        d[key] = value;
      }
    }

    public void Add(KeyValuePair<string, object> item)
    {
      d.Add(item);
    }

    public void Clear()
    {
      d.Clear();
    }

    public bool Contains(KeyValuePair<string, object> item)
    {
      return d.Contains(item);
    }

    public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
    {
      d.CopyTo(array, arrayIndex);
    }

    public int Count
    {
      get { return d.Count; }
    }

    public bool IsReadOnly
    {
      get { return d.IsReadOnly; }
    }

    public bool Remove(KeyValuePair<string, object> item)
    {
      return d.Remove(item);
    }

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
    {
      return d.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return d.GetEnumerator();
    }

    ICollection<object> IDictionary<string, object>.Values
    {
      get { return d.Values; }
    }

    #endregion
  }
}
