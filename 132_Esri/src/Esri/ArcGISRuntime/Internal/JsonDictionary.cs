using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
  /// <summary>Used to deserialize JSON into a dictionary.</summary>
  /// <exclude/>
  class JsonDictionary : Dictionary<string, object>
  {
    /// <summary>Default constructor.</summary>
    public JsonDictionary()
    {
    }

    /// <summary>Constructor; uses a JSON string to initialize a dictionary.</summary>
    /// <param name="json">JSON string</param>
    public JsonDictionary(string json)
    {
      // A JSON array or scalar at the top level fails the cast and leaves the dictionary empty
      // rather than throwing.
      var jsonAsDict = JavaScriptSerializer.Deserialize(json) as IDictionary<string, object>;
      if (jsonAsDict != null)
        foreach (KeyValuePair<string, object> kvp in jsonAsDict)
          Add(kvp.Key, kvp.Value);
    }

    /// <summary>Constructor; creates a dictionary from a dictionary of string, object pairs.</summary>
    /// <param name="dict">Dictionary of string, object pairs.</param>
    public JsonDictionary(IEnumerable<KeyValuePair<string, object>> dict)
    {
      // Add throws on a duplicate key, so the input must not repeat keys.
      foreach (KeyValuePair<string, object> kvp in dict)
        Add(kvp.Key, kvp.Value);
    }

    /// <summary>Converts this instance to a string.</summary>
    /// <returns>JSON string.</returns>
    public string Stringify()
    {
      return JavaScriptSerializer.Serialize(this);
    }

    /// <summary>Gets a typed value from the object.</summary>
    /// <typeparam name="T">The type of item to get.</typeparam>
    /// <param name="key">The key for the value.</param>
    /// <returns>
    /// The value associated with the specified key. If the specified key is not found,
    /// or its value is not of type 'T', the default value of 'T' is returned.
    /// </returns>
    public T GetValue<T>(string key)
    {
      object value;
      // A missing key and a value of the wrong type both give default(T); a stored integer read as
      // double returns 0, not a converted value.
      if (TryGetValue(key, out value))
      {
        if (value is T)
          return (T)value;
        return default(T);
      }
      return default(T);
    }
  }
}
