/*
 * Maps web map objects to and from JSON by reflection over properties marked with DataMember
 * attributes, using each attribute's Name as the JSON key. Deserializing parses JSON into nested
 * dictionaries, creates an instance of the requested type, and sets each matching property through
 * the recursive conversion in GetValue. Keys that match no property are kept in a per-object
 * dictionary. Serializing copies that dictionary first and then writes the known properties over
 * it, so unknown keys survive a round trip. Per-type property lists are cached in a shared static
 * dictionary, and the OnDeserialized and OnSerializing hooks run after and before each pass.
 */
namespace ESRI.ArcGIS.Client.WebMap
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.Serialization;
  using System.Text;
  using ESRI.ArcGIS.Client.Utils;
  using ESRI.ArcGIS.Client.WebMap.Utils;

  /// <summary>
  /// Base class of Web Map Objects.
  /// </summary>
  [DataContract]
  public abstract class WebMapObject : INotifyPropertyChanged
  {
    // Dictionary to store properties that are not known to this application in the Web Map specification,
    // so that applications can preserve such information in a round trip.
    private IDictionary<string, object> _dictionary;

    /// <summary>
    /// Cache from concrete type to its DataMember properties, filled on first use by
    /// GetSerializableProperties and shared by every instance.
    /// </summary>
    private static readonly Dictionary<Type, IEnumerable<SerializableProperty>> SerializablePropertiesDictionary = new Dictionary<Type, IEnumerable<SerializableProperty>>();

    /// <summary>
    /// While true, OnPropertyChanged raises no event.
    /// </summary>
    internal bool IsSerializing;

    private PropertyChangedEventHandler _propertyChanged;

    internal WebMapObject()
    {
    }

    /// <summary>
    /// Gets the specified custom property value.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    /// <returns>Property value.</returns>
    public object GetCustomProperty(string propertyName)
    {
      // Returns null both for an absent key and for a key stored with a null value, so callers
      // cannot tell the two apart.
      if (_dictionary != null && _dictionary.ContainsKey(propertyName))
        return _dictionary[propertyName];
      return null;
    }

    /// <summary>
    /// Adds a custom property.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    /// <param name="value">Property value.</param>
    public void AddCustomProperty(string propertyName, object value)
    {
      if (_dictionary == null)
        _dictionary = new Dictionary<string, object>();

      // The indexer overwrites an existing key instead of throwing, and the change is then
      // announced under the custom property's name.
      _dictionary[propertyName] = value;
      OnPropertyChanged(propertyName);
    }

    internal void DeleteCustomProperty(string propertyName)
    {
      // A missing key is a no-op, and unlike AddCustomProperty no change notification is raised.
      if (_dictionary != null && _dictionary.ContainsKey(propertyName))
        _dictionary.Remove(propertyName);
    }

    /// <summary>
    /// Occurs when a property value changes. 
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add { _propertyChanged += value; }
      remove { _propertyChanged -= value; }
    }

    internal void OnPropertyChanged(string propertyName)
    {
      // Copying the delegate to a local keeps the null check and the invocation on the same
      // handler list.
      PropertyChangedEventHandler h = _propertyChanged;
      if (h != null && !IsSerializing)
        h(this, new PropertyChangedEventArgs(propertyName));
    }

    internal virtual void OnDeserialized()
    {
    }

    internal virtual void OnSerializing()
    {
    }

    #region JSON Deserializing

    internal static T FromJson<T>(string json) where T : WebMapObject
    {
      JavaScriptSerializer serializer = new JavaScriptSerializer();
      // If the JSON top level is not an object, the as-cast yields null and FromDictionary returns
      // null.
      IDictionary<string, object> dictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;
      return FromDictionary<T>(dictionary);
    }

    internal static T FromDictionary<T>(IDictionary<string, object> dictionary) where T : WebMapObject
    {
      return (T)FromDictionary(typeof(T), dictionary);
    }

    private static WebMapObject FromDictionary(Type type, IDictionary<string, object> dictionary)
    {
      if (dictionary == null)
        return null;

      // Working on a copy leaves the caller's dictionary untouched; matched keys are removed here,
      // so whatever remains is the unknown set.
      Dictionary<string, object> dict = new Dictionary<string, object>(dictionary);
      // The type must have a public parameterless constructor for Activator.CreateInstance to
      // succeed.
      WebMapObject webMapObject = Activator.CreateInstance(type) as WebMapObject;

      IEnumerable<SerializableProperty> properties = GetSerializableProperties(type);
      foreach (var serializableProperty in properties)
      {
        if (dict.ContainsKey(serializableProperty.Name))
        {
          object dictValue = dict[serializableProperty.Name];
          PropertyInfo prop = serializableProperty.PropInfo;
          object value = GetValue(prop.PropertyType, dictValue, serializableProperty.Name);
          // A null result, from JSON null or a failed conversion, leaves the property at its
          // constructed default, yet the key is still removed below, so the value is not kept as a
          // custom property either.
          if (value != null)
            prop.SetValue(webMapObject, value, null);

          dict.Remove(serializableProperty.Name);
        }
      }

      // Any dictionary pairs left over are ones we don't know about in our object model,
      // so they need to be squirreled away in a dictionary so they can be put back when
      // re-serializing the web map object.
      if (dict.Any())
      {
        webMapObject._dictionary = dict;
      }

      // Runs only after known properties and leftover keys are both in place, so subclasses see
      // the complete state.
      webMapObject.OnDeserialized();
      return webMapObject;
    }

    private static object GetValue(Type type, object dictValue, string propName)
    {
      object result;
      if (dictValue == null)
      {
        result = null;
      }
      else if (type.IsValueType || type == typeof(string))
      {
        // Nullable<T> is unwrapped to T because ChangeType cannot target Nullable; for an int?
        // property, a parsed number converts to Int32, which then boxes into the property.
        Type conversionType = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>) ? type.GetGenericArguments().First() : type;
        try
        {
          // Any conversion failure is swallowed and yields null, so the property keeps its
          // default.
          result = Convert.ChangeType(dictValue, conversionType, CultureInfo.InvariantCulture);
        }
        catch
        {
          result = null;
        }
      }
      else if (type.GetInterface("IEnumerable", true) != null)
      {
        // Strings were handled above, so only real collections reach here; a non-array JSON value
        // for a collection property yields null.
        if (dictValue is IEnumerable)
        {
          // The element type is the property type's first generic argument, and each element is
          // converted recursively with it.
          var innerType = type.GetGenericArguments().First();
          IList list;
          // Interface-typed properties get an ObservableCollection of the element type; other
          // types are instantiated directly and must implement IList.
          if (type.IsInterface) //ESRI.ArcGIS.Client.WebMap.WebMapLayerInfos  // IEnumerable<WebMapLayerInfo>
            list = Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(new[] { innerType })) as IList;
          else  // ESRI.ArcGIS.Client.WebMap.WebMapLayers (subclass of ObservableCollection<WebMapLayer>)
            list = Activator.CreateInstance(type) as IList;

          if (list != null)
          {
            foreach (var e in dictValue as IEnumerable)
            {
              object val = GetValue(innerType, e, propName);

              // Base map layers whose JSON omits showLegend are hidden from the legend, together
              // with their feature collection when it is present.
              if (propName == "baseMapLayers" && e is Dictionary<string, object> && val is WebMapLayer)
              {
                var dict = (e as Dictionary<string, object>);
                var layer = val as WebMapLayer;

                // Default change to ShowLegend if the value is not specified.
                if (dict != null && layer != null && !dict.ContainsKey("showLegend"))
                {
                  layer.ShowLegend = false;
                  if (layer.FeatureCollection != null)
                    layer.FeatureCollection.ShowLegend = false;
                }

              }

              // Elements that convert to null are dropped, so the list can be shorter than the
              // JSON array.
              if (val != null)
                list.Add(val);
            }
            result = list;
          }
          else
            throw new Exception();
        }
        else
          result = null;
      }
      else if (type == typeof(WebMapObject) || type.IsSubclassOf(typeof(WebMapObject)))
      {
        // A nested web map object needs a JSON object; any other JSON value gives null.
        if (dictValue is IDictionary<string, object>)
          result = FromDictionary(type, dictValue as IDictionary<string, object>);
        else
          result = null;
      }
      else if (type == typeof(object))
      {
        // Properties typed object receive the parsed value unchanged, whether a dictionary, list
        // or primitive.
        result = dictValue;
      }
      else
      {
        throw new NotImplementedException();
      }
      return result;
    }

    #endregion

    #region JSON Serializing

    internal static string ToJson(WebMapObject webMapObject, bool pretty)
    {
      IDictionary<string, object> dictionary = ToDictionary(webMapObject);

      StringBuilder builder = new StringBuilder();
      StringWriter writer = new StringWriter(builder);
      // Disposing the writer ends the output before the builder is read.
      using (JsonWriter jsonWriter = new JsonWriter(writer) { Pretty = pretty })
      {
        jsonWriter.WriteDictionaryValue(dictionary);
      }
      return builder.ToString();
    }

    internal static IDictionary<string, object> ToDictionary(WebMapObject webMapObject)
    {
      // Called before any property is read, so subclasses can move their state into serializable
      // properties first.
      webMapObject.OnSerializing();
      // Custom properties come first, so a known property with the same name overwrites the custom
      // entry.
      var dict = webMapObject._dictionary == null
          ? new Dictionary<string, object>()
          : new Dictionary<string, object>(webMapObject._dictionary);

      IEnumerable<SerializableProperty> properties = GetSerializableProperties(webMapObject.GetType());
      foreach (var serializableProperty in properties)
      {
        PropertyInfo prop = serializableProperty.PropInfo;
        var value = prop.GetValue(webMapObject, null);
        bool emitValue = true;
        // With EmitDefaultValue false, a non-nullable bool is written only when true, a
        // non-nullable int only when nonzero, and anything else only when non-null. For example,
        // an int of 0 is omitted, but an int? holding 0 boxes as int, fails the IsNullable test,
        // and is written as 0.
        if (!serializableProperty.EmitDefaultValue)
        {
          if (!serializableProperty.IsNullable && value is bool)
            emitValue = (bool)value;
          else if (!serializableProperty.IsNullable && value is int)
            emitValue = !((int)value == 0);
          else
            emitValue = value != null;
        }
        if (emitValue)
        {
          dict[serializableProperty.Name] = GetDictValue(value);
        }
      }

      return dict;
    }

    /// <summary>
    /// Converts a property value into plain dictionaries, lists and primitives for the JSON writer.
    /// The dictionary test must come before the IEnumerable test, because a dictionary is also
    /// enumerable and would otherwise become a list.
    /// </summary>
    private static object GetDictValue(Object value)
    {
      object result;
      if (value == null)
      {
        result = null;
      }
      else if (value.GetType().IsValueType || value is string)
      {
        result = value;
      }
      else if (value is IDictionary<string, object>)
      {
        result = (value as IDictionary<string, object>).ToDictionary(kv => kv.Key, kv => GetDictValue(kv.Value));
      }
      else if (value is IEnumerable)
      {
        // Each element is converted recursively into a new list, whatever the source collection
        // type.
        result = (value as IEnumerable).Cast<object>().Select(GetDictValue).ToList();
      }
      else if (value is WebMapObject)
      {
        result = ToDictionary(value as WebMapObject);
      }
      else
      {
        // Any other reference type throws NotImplementedException.
        throw new NotImplementedException();
      }
      return result;
    }

    #endregion

    private class SerializableProperty
    {
      internal SerializableProperty(PropertyInfo propertyInfo)
      {
        PropInfo = propertyInfo;
        // First() cannot fail here, because instances are built only for properties already
        // filtered on this attribute.
        var attribute = propertyInfo.GetCustomAttributes(typeof(DataMemberAttribute), false).First() as DataMemberAttribute;
        Name = attribute.Name;
        Type type = propertyInfo.PropertyType;
        // True only for Nullable<T>; reference types stay false and fall through to the null check
        // during serialization.
        IsNullable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        EmitDefaultValue = attribute.EmitDefaultValue;
      }

      public PropertyInfo PropInfo { get; private set; }
      public string Name { get; private set; }
      public bool IsNullable { get; private set; }
      public bool EmitDefaultValue { get; private set; }
    }

    private static IEnumerable<SerializableProperty> GetSerializableProperties(Type type)
    {
      IEnumerable<SerializableProperty> result;
      if (SerializablePropertiesDictionary.ContainsKey(type))
      {
        result = SerializablePropertiesDictionary[type];
      }
      else
      {
        // Includes non-public instance properties. The cached value is a deferred query, so each
        // enumeration rebuilds the SerializableProperty objects and repeats the attribute lookup.
        result = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(p => p.GetCustomAttributes(typeof(DataMemberAttribute), false).Any()).Select(p => new SerializableProperty(p));
        SerializablePropertiesDictionary[type] = result;
      }
      return result;
    }
  }
}
