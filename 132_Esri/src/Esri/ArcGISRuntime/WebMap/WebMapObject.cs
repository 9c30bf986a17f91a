/*
 * Reads and writes web-map JSON by reflecting over each subclass's DataMember properties rather
 * than using a contract serializer. FromJson parses text into a JsonDictionary. FromDictionary
 * then creates the target type, fills matching properties through GetValue and keeps unclaimed
 * keys as custom properties. Last, it calls the virtual OnDeserialized hook. ToDictionary runs the
 * reverse path: it calls OnSerializing first, starts from a copy of the custom properties, then
 * overlays property values converted by GetDictValue. Property metadata is cached per type in a
 * static dictionary, and PropertyChanged is muted while IsSerializing is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Base class for all objects supporting serialization to and from JSON.
  /// </summary>
  [DataContract]
  public abstract class WebMapObject : INotifyPropertyChanged
  {
    /// <summary>
    /// Holds JSON keys no property claimed plus caller-set custom properties, and stays null until
    /// one exists. In ToDictionary a DataMember property with the same name overwrites or removes
    /// the entry.
    /// </summary>
    private IDictionary<string, object> _dictionary;
    /// <summary>
    /// While true, OnPropertyChanged raises nothing; DrawingInfo sets it around the custom-property
    /// writes it makes while serializing.
    /// </summary>
    internal bool IsSerializing;

    internal WebMapObject()
    {
    }

    #region Custom Properties API

    /// <summary>
    /// Returns value of specified custom property, or null if property is not found.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public object GetCustomProperty(string propertyName)
    {
      // A stored null and a missing key both return null, so callers cannot tell them apart.
      if (_dictionary != null && _dictionary.ContainsKey(propertyName))
        return _dictionary[propertyName];

      return null; // could definitely be a bool, but that consistent with ArcGIS JS
    }

    /// <summary>
    /// Sets value of specified custom property.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    /// <remarks>Attempting to set properties using known names (e.go. "title") will result in undetermined behavior.</remarks>
    public void SetCustomProperty(string propertyName, object value)
    {
      if (_dictionary == null)
      {
        _dictionary = new Dictionary<string, object>();
      }

      // The indexer replaces any existing value, and the event carries the custom key as its
      // property name; DeleteCustomProperty raises no event.
      _dictionary[propertyName] = value;
      OnPropertyChanged(propertyName);
    }

    /// <summary>
    /// Removes custom property.
    /// </summary>
    /// <param name="propertyName"></param>
    public void DeleteCustomProperty(string propertyName)
    {
      if (_dictionary != null && _dictionary.ContainsKey(propertyName))
      {
        _dictionary.Remove(propertyName);
      }
    }

    /// <summary>
    /// List of all additional, non-default properties.
    /// </summary>
    /// <remarks>Does not include properties previously set to null or default values.</remarks>
    public IReadOnlyDictionary<string, object> GetCustomProperties()
    {
      // The wrapper views the live dictionary and shows later changes, but when none exists yet it
      // wraps a new empty one that never fills.
      return new System.Collections.ObjectModel.ReadOnlyDictionary<string, object>
        (_dictionary != null ? _dictionary : new Dictionary<string, object>());
    }

    #endregion

    #region INotifyPropertyChanged

    /// <summary>
    /// Event raised when a property changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the PropertyChanged event.
    /// </summary>
    /// <param name="propertyName">Name of the property that has changed.</param>
    internal void OnPropertyChanged(string propertyName)
    {
      // Copying to a local keeps an unsubscribe between the null check and the call from leaving a
      // null handler.
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null && !IsSerializing)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion

    #region Serialization

    /// <summary>
    /// FromDictionary calls this after setting properties and ToDictionary before reading them;
    /// subclasses forward to their attributed methods to convert helper members such as ExtentInfo.
    /// </summary>
    internal virtual void OnDeserialized() { }
    internal virtual void OnSerializing() { }

    private class SerializableProperty
    {
      internal SerializableProperty(PropertyInfo propertyInfo)
      {
        PropInfo = propertyInfo;

        // First() would throw without the attribute; GetSerializableProperties passes only
        // attributed properties.
        var attr = propertyInfo.GetCustomAttributes(typeof(DataMemberAttribute), false).First() as DataMemberAttribute;
        Name = attr.Name;

        var type = propertyInfo.PropertyType;
        // Marks Nullable<T> properties such as bool? so ToDictionary judges their default by null
        // rather than by false or zero.
        IsNullable = type.GetTypeInfo().IsGenericType
                     && type.GetGenericTypeDefinition() == typeof(Nullable<>);

        EmitDefaultValue = attr.EmitDefaultValue;
      }

      public PropertyInfo PropInfo { get; private set; }
      public string Name { get; private set; }
      public bool IsNullable { get; private set; }
      public bool EmitDefaultValue { get; private set; }
    }

    /// <summary>
    /// Each value is the unevaluated LINQ query, so every enumeration builds fresh
    /// SerializableProperty objects.
    /// </summary>
    private static readonly Dictionary<Type, IEnumerable<SerializableProperty>> SerializablePropertiesDictionary
        = new Dictionary<Type, IEnumerable<SerializableProperty>>();

    /// <summary>
    /// Creates an object from a JSON string.
    /// </summary>
    public static T FromJson<T>(string json) where T : WebMapObject
    {
      IDictionary<string, object> dictionary = new JsonDictionary(json);

      return FromDictionary<T>(dictionary);
    }

    /// <summary>
    /// Creates an object from a dictionary.
    /// </summary>
    internal static T FromDictionary<T>(IDictionary<string, object> dictionary) where T : WebMapObject
    {
      return (T)FromDictionary(typeof(T), dictionary);
    }

    private static WebMapObject FromDictionary(Type type, IDictionary<string, object> dictionary)
    {
      if (dictionary == null) return null;
      // Input of other dictionary types is copied so the Remove calls below leave the caller's
      // dictionary intact; a JsonDictionary is consumed in place.
      IDictionary<string, object> newDictionary = dictionary is JsonDictionary ? dictionary : new Dictionary<string, object>(dictionary);

      // Activator.CreateInstance(Type) needs a public parameterless constructor on the target
      // type.
      var obj = Activator.CreateInstance(type) as WebMapObject;
      var serializableProperties = GetSerializableProperties(type);
      foreach (SerializableProperty prop in serializableProperties)
      {
        if (newDictionary.ContainsKey(prop.Name))
        {
          object dictValue = newDictionary[prop.Name];
          var propInfo = prop.PropInfo;
          var actualValue = GetValue(propInfo.PropertyType, dictValue, prop.Name);
          // A failed conversion leaves the property at its default, and the key is still removed,
          // so the value is neither set nor kept as a custom property.
          if (actualValue != null) propInfo.SetValue(obj, actualValue, null);
          newDictionary.Remove(prop.Name);
        }
      }

      // Example: {"title":"A","foo":1} read as a Basemap sets Title to "A" and keeps only "foo"
      // here.
      if (newDictionary.Any()) obj._dictionary = newDictionary;

      obj.OnDeserialized();

      return obj;
    }

    private static object GetValue(Type type, object dictValue, string propName)
    {
      // string implements IEnumerable, so the value-type and string branch must be tested before
      // the collection branch.
      bool isEnumerable = false;
      foreach (var implementedInterface in type.GetTypeInfo().ImplementedInterfaces)
      {
        if (implementedInterface == typeof(System.Collections.IEnumerable))
          isEnumerable = true;
      }
      if (dictValue == null)
        return null;
      if (type.GetTypeInfo().IsValueType || type == typeof(string))
      {
        Type typeToUse = type.GetTypeInfo().IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)
          ? type.GenericTypeArguments.First() : type;

        try
        {
          // Uses the invariant culture; for example, a parsed JSON number 2 bound to an int?
          // property unwraps to int and becomes 2, while text like "abc" fails and yields null.
          return Convert.ChangeType(dictValue, typeToUse, CultureInfo.InvariantCulture);
        }
        catch
        {
          return null;
        }
      }
      else if (isEnumerable)
      {
        if (dictValue is IEnumerable)
        {
          // Assumes a generic collection type such as IList<WebMapLayer>; interface types get an
          // ObservableCollection of that element type.
          var genericType = type.GenericTypeArguments.First();
          IList list;
          if (type.GetTypeInfo().IsInterface)
          {
            list = Activator.CreateInstance(typeof(System.Collections.ObjectModel.ObservableCollection<>)
              .MakeGenericType(new[] { genericType })) as IList;
          }
          else
          {
            list = Activator.CreateInstance(type) as IList;
          }
          if (list != null)
          {
            foreach (var value in (dictValue as IEnumerable))
            {
              var actualValue = GetValue(genericType, value, propName);

              // Basemap layers without a "showLegend" key get ShowLegend false, whereas
              // FeatureCollection defaults to true.
              if (propName == "baseMapLayers" && value is IDictionary<string, object> && actualValue is WebMapLayer)
              {
                var dict = value as IDictionary<string, object>;
                var lyr = actualValue as WebMapLayer;
                if (!dict.ContainsKey("showLegend"))
                  lyr.ShowLegend = false;
              }

              // Elements that convert to null are dropped, so the list can be shorter than the
              // JSON array.
              if (actualValue != null)
                list.Add(actualValue);
            }
            return list;
          }
          else
            throw new InvalidOperationException();
        }
        else
        {
          return null;
        }
      }
      else if (type == typeof(WebMapObject) || type.GetTypeInfo().IsSubclassOf(typeof(WebMapObject)))
      {
        if (dictValue is IDictionary<string, object>)
          return FromDictionary(type, dictValue as IDictionary<string, object>);
        else
          return null;
      }
      else if (type == typeof(object))
      {
        // Properties typed as object receive the parsed value unchanged.
        return dictValue;
      }
      throw new NotImplementedException();
    }

    internal static string ToJson(WebMapObject webMapObject)
    {
      return ToJson(ToDictionary(webMapObject));
    }

    internal static string ToJson(IDictionary<string, object> dictionary)
    {
      var jsonDictionary = new JsonDictionary(dictionary);
      return jsonDictionary.Stringify();
    }

    internal static IDictionary<string, object> ToDictionary(WebMapObject webMapObject)
    {
      // Runs before properties are read so subclasses can copy non-DataMember state, such as
      // DrawingInfo's renderer, into serializable members first.
      webMapObject.OnSerializing();
      // Copied so the Remove calls below never alter the object's own custom properties.
      var dictionary = webMapObject._dictionary == null
        ? new Dictionary<string, object>()
        : new Dictionary<string, object>(webMapObject._dictionary);
      var serializableProperties = GetSerializableProperties(webMapObject.GetType());
      foreach (SerializableProperty prop in serializableProperties)
      {
        var propInfo = prop.PropInfo;
        var value = propInfo.GetValue(webMapObject, null);

        bool includeInDictionary = true;
        if (!prop.EmitDefaultValue)
        {
          // With EmitDefaultValue false, a plain bool is written only when true, a plain int only
          // when nonzero, anything else only when non-null; an int? holding 0 is still written
          // because IsNullable skips the int test.
          if (!prop.IsNullable && value is bool) includeInDictionary = (bool)value;
          else if (!prop.IsNullable && value is int) includeInDictionary = (int)value != 0;
          else includeInDictionary = (value != null);
        }

        if (includeInDictionary)
        {
          dictionary[prop.Name] = GetDictValue(value);
        }
        else
        {
          // Removing here also drops a custom property that shares the name.
          dictionary.Remove(prop.Name);
        }
      }

      return dictionary;
    }

    private static object GetDictValue(object value)
    {
      if (value == null) return null;
      if (value.GetType().GetTypeInfo().IsValueType || value is string)
      {
        return value;
      }
      if (value is IDictionary<string, object>)
      {
        // Nested dictionaries and sequences are rebuilt recursively, and sequences become
        // List<object>.
        return (value as IDictionary<string, object>).ToDictionary(kv => kv.Key, kv => GetDictValue(kv.Value));
      }
      if (value is IEnumerable)
      {
        return (value as IEnumerable).Cast<object>().Select(GetDictValue).ToList();
      }
      if (value is WebMapObject)
      {
        return ToDictionary(value as WebMapObject);
      }
      // Reference types that are neither dictionaries, sequences nor WebMapObjects throw.
      throw new NotImplementedException();
    }

    private static IEnumerable<SerializableProperty> GetSerializableProperties(Type type)
    {
      if (SerializablePropertiesDictionary.ContainsKey(type))
        return SerializablePropertiesDictionary[type];

      // GetRuntimeProperties includes non-public properties, so internal DataMember properties
      // such as ExtentInfo's coordinates take part.
      var serializableProperties = type.GetRuntimeProperties()
        .Where(p => p.GetCustomAttributes(typeof(DataMemberAttribute), false).Any())
        .Select(p => new SerializableProperty(p));
      SerializablePropertiesDictionary[type] = serializableProperties;
      return serializableProperties;
    }

    #endregion
  }
}
