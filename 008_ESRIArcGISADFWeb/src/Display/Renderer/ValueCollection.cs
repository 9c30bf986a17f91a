using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
  /// <summary>
  /// ValueCollection keeps track of a collection of Map.Renderer.Value
  /// </summary>
  [System.Serializable]
  public class ValueCollection<T> : ESRI.ArcGIS.ADF.ThreadSafeCollection, System.ICloneable, IJsonSerializable
    where T : System.IComparable<T>
  {
    #region constructor
    /// <summary>
    /// Constructs a new instance of the ValueCollection class.
    /// </summary>
    public ValueCollection()
    {
    }

    #endregion

    #region public properties

    /// <summary>
    /// Add a Map.Renderer.Value to a ValueCollection.
    /// </summary>
    /// <param name="val">A Map.Renderer.Value to add to a ValueCollection.</param>
    public void Add(Value<T> val)
    {
      m_array.Add(val);
    }

    /// <summary>
    /// Remove a Map.Renderer.Value from a ValueCollection.
    /// </summary>
    /// <param name="val">The Map.Renderer.Value to remove from a ValueCollection.</param>
    public void Remove(Value<T> val)
    {
      m_array.Remove(val);
    }

    /// <summary>
    /// Remove a Map.Renderer.Value from a ValueCollection.
    /// </summary>
    /// <param name="index">The index of a Map.Renderer.Value to remove from a ValueCollection.</param>
    public void RemoveAt(int index)
    {
      m_array.RemoveAt(index);
    }

    /// <summary>
    /// Get an Map.Renderer.Value at the index in a ValueCollection.
    /// </summary>
    /// <param name="index">The index of a ValueCollection.</param>
    /// <returns>The Map.Renderer.Value at the index.</returns>
    public Value<T> this[int index]
    {
      get
      {
        return (Value<T>)m_array[index];
      }
    }

    #endregion

    #region ICloneable Members
    /// <summary>
    /// Clones a value collection.
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      ValueCollection<T> vc = new ValueCollection<T>();
      int numItems = this.Count;
      for (int i = 0; i < numItems; i++)
      {
        // This is a deep copy: each Value is cloned, so editing the copy leaves this collection
        // unchanged.
        vc.Add(this[i].Clone() as Value<T>);
      }
      return vc;
    }

    /// <summary>
    /// Removes all emenments from the collection.
    /// </summary>
    public void Clear()
    {
      base.Clear();
    }

    #endregion

    #region Abstract members from the base class ThreadSafeCollection

    protected override bool NameExists(string name)
    {
      // Values have no names, so lookup by name is not supported.
      throw new System.NotSupportedException();
    }

    #endregion

    #region IJsonSerializable Members

    public string ToJson()
    {
      JsonSerializer serializer = new JsonSerializer(true);
      serializer.StartObject();
      serializer.StartProperty("items");
      serializer.StartArray();
      for (int i = 0; i < this.Count; i++)
      {
        // A separator goes before every item except the first, so an empty collection writes
        // "items":[].
        if (i != 0)
        {
          serializer.AddSeparator();
        }

        Value<T> value = this[i];
        serializer.Append(value.ToJson());
      }
      serializer.EndArray();
      serializer.EndObject();
      
      return serializer.ToString();
    }

    public void FromJson(IDictionary<string, object> deserializedJson)
    {
      if (deserializedJson == null)
      {
        return;
      }

      if (deserializedJson.Keys.Contains("items"))
      {
        object[] values = deserializedJson["items"] as object[];
        // An empty or missing items array leaves the current contents alone; only a non-empty
        // array replaces them.
        if (values != null && values.Length > 0)
        {
          Clear();
          foreach (object value in values)
          {
            // Items that are not dictionaries are passed on as null to CreateFromJson.
            Dictionary<string, object> item = value as Dictionary<string, object>;
            Value<T> val = Value<T>.CreateFromJson(item);
            this.Add(val);
          }
        }
      }
    }

    #endregion
  }
}
