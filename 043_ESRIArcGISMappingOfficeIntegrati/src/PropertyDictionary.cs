/*
 * Wraps a string-keyed dictionary, such as parsed JSON, by keeping a reference to it rather than a
 * copy, and adds typed readers for nested dictionaries, lists and single values. Key-based
 * dictionary members and the generic enumerator pass straight through to the wrapped dictionary.
 * Count, Clear, the pair-based members and the non-generic enumerator throw
 * NotImplementedException. The file also holds the event data for a finished map configuration
 * load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  internal sealed class PropertyDictionary : IDictionary<string, object>
  {
    /// <summary>
    /// This is the caller's own dictionary, so writes through Add, Remove or the indexer change it
    /// for every holder of that reference.
    /// </summary>
    private IDictionary<string, object> d;

    public PropertyDictionary(IDictionary<string, object> values)
    {
      d = values;
    }

    #region iterators
    /// <summary>
    /// A missing key, or a value that is not itself a string-keyed dictionary, yields null rather
    /// than throwing.
    /// </summary>
    public PropertyDictionary GetDict(string key)
    {
      if (d.ContainsKey(key))
      {
        var v = d[key];
        if (v is IDictionary<string, object>)
        {
          return new PropertyDictionary(v as IDictionary<string, object>);
        }
      }
      return null;
    }

    /// <summary>
    /// Lazily wraps each element that is a string-keyed dictionary and skips every other element. A
    /// missing key or a non-enumerable value gives an empty sequence.
    /// </summary>
    public IEnumerable<PropertyDictionary> GetDictEnum(string key)
    {
      if (d.ContainsKey(key))
      {
        var v = d[key];
        if (v is System.Collections.IEnumerable)
        {
          foreach (var nv in v as System.Collections.IEnumerable)
          {
            if (nv is IDictionary<string, object>)
            {
              yield return new PropertyDictionary(nv as IDictionary<string, object>);
            }
          }
        }
      }
    }


    /// <summary>
    /// This is a plain cast with no conversion: a missing key gives default(T), but a value of
    /// another type throws. For example, a boxed int read as double throws InvalidCastException.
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
        var v = d[key];
        if (v is System.Collections.IEnumerable)
        {
          foreach (var nv in v as System.Collections.IEnumerable)
          {
            // The type must match exactly, so elements of a derived type, or of another numeric
            // type, are silently skipped.
            if (nv.GetType() == typeof(T))
            {
              yield return (T)nv;
            }
          }
        }
      }
    }


    #endregion iterators


    #region IDictionary<string, object> Members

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
        // Unlike GetValue, a missing key here goes straight to the wrapped dictionary's indexer,
        // with no default.
        return d[key];
      }
      set
      {
        d[key] = value;
      }
    }
    #endregion

    #region ICollection<KeyValuePair<string, object>> Members

    /// <summary>
    /// These collection members are not supported; callers must use the key-based members instead.
    /// </summary>
    public void Add(KeyValuePair<string, object> item)
    {
      throw new NotImplementedException();
    }

    public void Clear()
    {
      throw new NotImplementedException();
    }

    public bool Contains(KeyValuePair<string, object> item)
    {
      throw new NotImplementedException();
    }

    public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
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

    public bool Remove(KeyValuePair<string, object> item)
    {
      throw new NotImplementedException();
    }

    #endregion

    #region IEnumerable<KeyValuePair<string, object>> Members

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
    {
      // Uses the wrapped dictionary's enumerator, so a foreach over the generic interface works
      // even though the non-generic form throws.
      return d.GetEnumerator();
    }

    #endregion

    #region IEnumerable Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      throw new NotImplementedException();
    }

    #endregion

    #region IDictionary<string,object> Members


    ICollection<object> System.Collections.Generic.IDictionary<string, object>.Values
    {
      get { throw new NotImplementedException(); }
    }

    #endregion
  }

  /// <summary>
  /// Carries either the loaded layers and spatial reference or an Error to event handlers.
  /// </summary>
  internal sealed class MapConfigurationLoadedEventArgs : EventArgs
  {
    /// <summary>
    /// The error argument is stored in Error; it stays null when no error is passed.
    /// </summary>
    internal MapConfigurationLoadedEventArgs(ESRI.ArcGIS.Client.LayerCollection layers, SpatialReference sref, Exception error = null)
    {
      this.Layers = layers;
      this.SpatialReference = sref;
      this.Error = error;
    }

    /// <summary>
    /// This error-only form leaves Layers and SpatialReference null.
    /// </summary>
    internal MapConfigurationLoadedEventArgs(Exception error)
    {
      this.Error = error;
    }

    public ESRI.ArcGIS.Client.LayerCollection Layers { get; private set; }
    public SpatialReference SpatialReference { get; private set; }
    public Exception Error { get; private set; }
  }
}
