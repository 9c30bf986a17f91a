using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// XML Serialization helper class
  /// </summary>
  public static class XmlSerializer
  {
    /// <summary>
    /// Serialize object of type <typeparamref name="T"/> and return serialized data as a <see cref="String"/>
    /// </summary>
    public static string Serialize<T>(object obj, IEnumerable<Type> knownTypes)
    {
      // T sets the root contract and can differ from obj's runtime type. Any derived runtime types
      // must be passed in knownTypes.
      DataContractSerializer ser;
      if (knownTypes == null)
        ser = new DataContractSerializer(typeof(T));
      else
        ser = new DataContractSerializer(typeof(T), knownTypes);
      MemoryStream msc = new MemoryStream();
      ser.WriteObject(msc, obj);

      // The stream must be rewound after WriteObject, or the reader would start at the end and
      // return an empty string.
      msc.Position = 0;
      return new StreamReader(msc, System.Text.Encoding.UTF8).ReadToEnd();
    }

    /// <summary>
    /// Serialize object of type <typeparamref name="T"/> and return serialized data as a <see cref="String"/>
    /// </summary>
    public static string Serialize<T>(object obj)
    {
      return Serialize<T>(obj, null);
    }

    /// <summary>
    /// Deserialize an XML <see cref="String"/> to an object of Type <typeparamref name="T"/>
    /// </summary>
    public static T Deserialize<T>(string xml, IEnumerable<Type> knownTypes)
    {
      // Null or empty input returns default(T) without calling the serializer.
      if (String.IsNullOrEmpty(xml))
        return default(T);
      // This instance is replaced by ReadObject, but it still requires T to have a public
      // parameterless constructor.
      T returnValue = Activator.CreateInstance<T>();
      MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));

      DataContractSerializer ser = null;
      if (knownTypes == null)
        ser = new DataContractSerializer(typeof(T));
      else
        ser = new DataContractSerializer(typeof(T), knownTypes);

      ms.Position = 0;
      returnValue = (T)ser.ReadObject(ms);
      ms.Close();
      return returnValue;
    }

    /// <summary>
    /// Deserialize an XML <see cref="String"/> to an object of Type <typeparamref name="T"/>
    /// </summary>
    public static T Deserialize<T>(string xml)
    {
      return Deserialize<T>(xml, null);
    }

    /// <summary>
    /// Writes the values of Name And Value properties to XmlWriter if if the Value property is not empty.
    /// </summary>
    /// <param name="writer">Writer to write to.</param>
    /// <param name="name">value of Name attribute.</param>
    /// <param name="value">value of Value attribute, if this value is empty then no value is written for that attribute.</param>
    public static void WriteAttributeStringIfNotEmpty(this XmlWriter writer, string name, string value)
    {
      // Whitespace-only values count as empty and are skipped, so the attribute is left out
      // entirely.
      if (!string.IsNullOrWhiteSpace(value))
        writer.WriteAttributeString(name, value);
    }

    /// <summary>
    /// Writes the values of Prefix LocalName NamespaceURI And Value properties to XmlWriter if if the Value property is not empty.
    /// </summary>
    /// <param name="writer">Writer to write to.</param>
    /// <param name="prefix">value of Prefix attribute.</param>
    /// <param name="name">value of Name attribute.</param>
    /// <param name="ns">value of NamespaceURI attribute.</param>
    /// <param name="value">value of Value attribute, if this value is empty then no value is written for that attribute.</param>
    public static void WriteAttributeStringIfNotEmpty(this XmlWriter writer, string prefix, string name, string ns, string value)
    {
      if (!string.IsNullOrWhiteSpace(value))
        writer.WriteAttributeString(prefix, name, ns, value);
    }
  }
}
