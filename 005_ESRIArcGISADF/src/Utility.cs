using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using Microsoft.Win32;
using System.Globalization;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// The Utility class provides static methods for serialization and deserialization of XML documents.
  /// </summary>
  [Serializable]
  public class Utility
  {
    /// <summary>
    /// The ESRI help URI scheme
    /// </summary>
    public const string ESRIHelpPrefix = "ms-help://ESRI.EDNv10.0";
	 /// <summary>
    /// Gets the install directory of the server product from the registry, or null if it is not found.
    /// </summary>
    /// <returns>string</returns>
    public static string GetArcGISInstallDir(){
      string installDir = null;
        string ESRISOFTWAREKEYNAME =  "SOFTWARE\\ESRI\\Server{0}.{1}";

        // A 64-bit process reads the key under Wow6432Node, where the 32-bit registry view is
        // kept.
        if (IntPtr.Size == 8) {
            ESRISOFTWAREKEYNAME =  "SOFTWARE\\Wow6432Node\\ESRI\\Server{0}.{1}";
        }

        //version + currentrelease
        Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        // The key takes its numbers from this assembly's major and minor version: 10.0.x.x gives
        // "Server10.0".
        string ESRIKEY = string.Format(ESRISOFTWAREKEYNAME,v.Major,v.Minor);

        RegistryKey esriKey = null;
        try {
            esriKey = Registry.LocalMachine.OpenSubKey(ESRIKEY);
        }
        catch (Exception) {
            // No readable machine registry (e.g. under Mono): no install directory.
        }
        
        if (esriKey != null) {
            // A missing value, or one that is not a string, gives null.
            installDir = esriKey.GetValue("InstallDir") as string;
          esriKey.Close();
        }
        return installDir;
    }

    /// <summary>
    /// Deserializes an XmlReader into a type contained in an ArrayList.
    /// </summary>
    /// <param name="reader">The XmlReader to be deserialized.</param>
    /// <param name="arrayList">The ArrayList holding the type to be deserialized.</param>
    public static void ReadCollectionFromXml(XmlReader reader, ArrayList arrayList)
    {
      string attributeCount = "count";
      string attributeType = "type";

      // A missing count attribute converts to 0, and the method returns without advancing the
      // reader.
      int count = Convert.ToInt32(reader.GetAttribute(attributeCount));
      if (count <= 0)
        return;

      object o;
      Type oType;
      string xmlstring;
      int i = 0;

      reader.MoveToContent();

      // Read the start of the root element.
      reader.Read();

      for (; i < count; i++)
      {
        // Now add the item to the collection.
        string typeName = reader.GetAttribute(attributeType);
        // An empty type marks an item written as null. A missing attribute gives null instead and
        // falls through to Type.GetType.
        if (typeName == string.Empty)
        {
          // An empty type marks an item that was null when written; skip it.
          reader.ReadInnerXml();
          continue;
        }
        // Resolves the assembly-qualified names that WriteCollectionToXml writes.
        oType = Type.GetType(typeName);

        if (oType == null)
          throw new Exception("Type name attribute cannot be null");

        xmlstring = reader.ReadInnerXml();
        // Items whose content is empty are not added, so the collection read back can be shorter
        // than count and later indexes shift. A failed deserialize adds null.
        if (!string.IsNullOrEmpty(xmlstring))
        {
          o = DeserializeXml(xmlstring, oType);
          arrayList.Add(o);
        }
      }
    }

    /// <summary>
    /// The WriteCollectionToXml method serializes an ArrayList into an XmlWriter.
    /// </summary>
    /// <param name="writer">The XmlWriter to serialize.</param>
    /// <param name="arrayList">The ArrayList containing the type to be serialized.</param>
    public static void WriteCollectionToXml(XmlWriter writer, ArrayList arrayList)
    {
      int count = 0;

      if (arrayList != null)
        count = arrayList.Count;

      string itemElement = "Item";

      string sValue = "";
      string attributeType = "type";
      string attributeTypeValue = "";

      object o = null;

      // The attribute has to be written before any child element is opened.
      writer.WriteAttributeString("count", count.ToString());

      for (int i = 0; i < count; i++)
      {
        o = arrayList[i];
        sValue = "";
        attributeTypeValue = "";
        if (o != null)
        {
          sValue = SerializeXml(o);
          attributeTypeValue = o.GetType().AssemblyQualifiedName;
        }
        // Elements are named Item0, Item1, and so on. The reader ignores these names and relies
        // only on their order.
        writer.WriteStartElement(itemElement + i.ToString());
        writer.WriteStartAttribute(attributeType);
        writer.WriteString(attributeTypeValue);
        writer.WriteEndAttribute();

        // Raw output is not escaped, so it depends on SerializeXml returning a well-formed
        // fragment with no declaration, or an empty string.
        writer.WriteRaw(sValue);
        writer.WriteEndElement();

      }
    }

    /// <summary>
    /// The SerializeXml method serializes an object as an XML string.
    /// </summary>
    /// <param name="o">The object to be serialized.</param>
    /// <returns>A string of the serialized XML.</returns>
    public static string SerializeXml(object o)
    {
      string s = "";
      try
      {
        StringWriter stringWriter = new StringWriter();
        XmlSerializer xmlSerializer = new XmlSerializer(o.GetType());
        xmlSerializer.Serialize(stringWriter, o);
        // Remove the xml version string header node and return. We need to do this because we write it out as raw xml.
        s = stringWriter.ToString();
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        doc.LoadXml(s);
        // Keeping only the root element's outer XML drops the "<?xml ...?>" declaration, which
        // cannot be nested.
        s = doc.DocumentElement.OuterXml;
      }
      catch
      {
        // A serialization failure produces an empty element, and that item is not restored on
        // read.
        s = "";
      }
      return s;
    }

    /// <summary>
    /// The DeserializeXml method deserializes an XML string containing the representation of an object.
    /// </summary>
    /// <param name="xml">A string containing the XML fragment to be deserialized.</param>
    /// <param name="type">The type of the XML fragment being deserialized.</param>
    /// <returns>An object instance of the deserialized type.</returns>
    public static object DeserializeXml(string xml, Type type)
    {
      object o = null;
      try
      {
        TextReader textReader = new StringReader(xml);
        XmlSerializer xmlser = new XmlSerializer(type);
        o = xmlser.Deserialize(textReader);

      }
      catch
      {
        // Any failure returns null instead of throwing.
        o = null;
      }
      return o;
    }

    # region Registry Functions

    // enums used for registry functions
    internal enum RegistryHiveBranch
    {
      ClassesRoot,
      CurrentConfig,
      CurrentUser,
      DynData,
      LocalMachine,
      PerformanceData,
      Users
    }
    internal enum RegistryValueDataKind
    {
      Binary,
      DWord,
      ExpandString,
      MultiString,
      QWord,
      String,
      Unknown
    }

    internal static bool GetRegistryValue<T>(RegistryHiveBranch hive, string key, 
      string value, RegistryValueDataKind kind, out T data)
    {
      bool found = false;
      data = default(T);
      try
      {
        RegistryHive regHive = GetRegistryHive(hive);

        RegistryValueKind regValueKind = GetRegistryValueKind(kind);

        // An empty machine name opens the hive on the local machine.
        using (RegistryKey regKey = RegistryKey.OpenRemoteBaseKey(
          regHive, string.Empty
          ))
        {
          if (regKey != null)
          {
            using (RegistryKey regTemp = regKey.OpenSubKey(key,
              RegistryKeyPermissionCheck.ReadSubTree))
            {
              if (regTemp != null)
              {
                // GetValueKind throws when the value is missing. The catch turns that into a false
                // result.
                if (regTemp.GetValueKind(value) == regValueKind)
                {
                  object ret = regTemp.GetValue(value, null);
                  if (ret != null)
                  {
                    // convert if neccessary
                    data = (T)Convert.ChangeType(ret, typeof(T), CultureInfo.InvariantCulture);
                    found = true;
                  }
                }
              }
            }
          }
        }
      }
      catch
      { }
      return found;
    }

    private static RegistryHive GetRegistryHive(RegistryHiveBranch hive)
    {
      // Values outside the enum map to LocalMachine.
      RegistryHive regHive = RegistryHive.LocalMachine;
      switch (hive)
      {
        case RegistryHiveBranch.ClassesRoot:
          regHive = RegistryHive.ClassesRoot;
          break;
        case RegistryHiveBranch.CurrentConfig:
          regHive = RegistryHive.CurrentConfig;
          break;
        case RegistryHiveBranch.CurrentUser:
          regHive = RegistryHive.CurrentUser;
          break;
        case RegistryHiveBranch.DynData:
          regHive = RegistryHive.DynData;
          break;
        case RegistryHiveBranch.LocalMachine:
          regHive = RegistryHive.LocalMachine;
          break;
        case RegistryHiveBranch.PerformanceData:
          regHive = RegistryHive.PerformanceData;
          break;
        case RegistryHiveBranch.Users:
          regHive = RegistryHive.Users;
          break;
      }
      return regHive;
    }

    private static RegistryValueKind GetRegistryValueKind(RegistryValueDataKind kind)
    {
        // Values outside the enum map to DWord.
        RegistryValueKind regValueKind = RegistryValueKind.DWord;
        if (kind == RegistryValueDataKind.Binary)
        {
            regValueKind = RegistryValueKind.Binary;
        }
        else if (kind == RegistryValueDataKind.DWord)
        {
            regValueKind = RegistryValueKind.DWord;
        }
        else if (kind == RegistryValueDataKind.ExpandString)
        {
            regValueKind = RegistryValueKind.ExpandString;
        }
        else if (kind == RegistryValueDataKind.MultiString)
        {
            regValueKind = RegistryValueKind.MultiString;
        }
        else if (kind == RegistryValueDataKind.QWord)
        {
            regValueKind = RegistryValueKind.QWord;
        }
        else if (kind == RegistryValueDataKind.String)
        {
            regValueKind = RegistryValueKind.String;
        }
        else if (kind == RegistryValueDataKind.Unknown)
        {
            regValueKind = RegistryValueKind.Unknown;
        }
        return regValueKind;
    }

    #endregion
  }
}
