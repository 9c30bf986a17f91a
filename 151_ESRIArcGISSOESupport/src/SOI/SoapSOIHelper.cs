using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.SOESupport.SOI
{
  /// <summary>
  /// Wraps an SOI base with helpers that move SOAP operation parameters between typed values and
  /// serialized messages, using parameter names and types read once from the WSDL file.
  /// </summary>
  public class SoapSOIHelper : SOIBase
  {
    private string _wsdlFilePath;
    private IDictionary<string, List<SoapProxyMethodParameter>> _mapServerOperationsInformation = new Dictionary<string, List<SoapProxyMethodParameter>>();

    public SoapSOIHelper(IServerObjectHelper soHelper, string wsdlFilePath)
      : base(soHelper)
    {
      _wsdlFilePath = wsdlFilePath;
      // The WSDL is parsed here in the constructor, so a missing or malformed file fails
      // construction rather than a later request.
      _mapServerOperationsInformation = CalculateSOAPOperationInformation(_wsdlFilePath);
    }

    #region APIs to facilitate the SOAP SOE Extensions
    /// <summary>
    /// Builds a map from lower-cased operation name to its ordered parameters, taken from each
    /// top-level element under the first schema in "types". The list order is the index used by the
    /// parameter lookups.
    /// </summary>
    private static IDictionary<string, List<SoapProxyMethodParameter>> CalculateSOAPOperationInformation(String pahToMapServerWSDLFile)
    {
      XmlDocument doc = OpenXMLDocument(pahToMapServerWSDLFile);
      Dictionary<string, List<SoapProxyMethodParameter>> result = new Dictionary<string, List<SoapProxyMethodParameter>>();
      foreach (XmlNode node in doc.DocumentElement.ChildNodes)
      {
        if (node.Name.Equals("types", StringComparison.CurrentCultureIgnoreCase))
        {
          // Only the first child of "types" is read, so any further schemas are ignored.
          foreach (XmlNode childNode in node.FirstChild.ChildNodes)
          {
            if (childNode.Name.Equals("xs:element", StringComparison.CurrentCultureIgnoreCase))
            {
              // Lower-cased so lookups ignore case; a later element with the same name replaces
              // the earlier entry.
              String methodName = childNode.Attributes["name"].Value.ToLower();
              XmlNode childXNode = null;
              List<SoapProxyMethodParameter> listOfSoapProxyMethodParameter = new List<SoapProxyMethodParameter>();
              XmlNode xmlNode = childNode.FirstChild;
              if (xmlNode != null)
                childXNode = xmlNode.FirstChild;
              // An element without nested content still gets an entry, with an empty parameter
              // list.
              if (childXNode != null)
              {
                foreach (XmlNode childxXNode in childXNode.ChildNodes)
                {
                  if (childxXNode.Name.Equals("xs:element", StringComparison.CurrentCultureIgnoreCase))
                  {
                    SoapProxyMethodParameter soapProxyMethodParameter = new SoapProxyMethodParameter();
                    // Indexing a missing attribute yields null and throws on Value, so every
                    // parameter element must carry both name and type.
                    String name = childxXNode.Attributes["name"].Value;
                    String typeName = childxXNode.Attributes["type"].Value;
                    if (name != null)
                      soapProxyMethodParameter.Name = name;
                    if (typeName != null)
                      soapProxyMethodParameter.TypeName = typeName;
                    listOfSoapProxyMethodParameter.Add(soapProxyMethodParameter);
                  }
                }
              }
              result[methodName] = listOfSoapProxyMethodParameter;
            }
          }
        }
      }
      return result;
    }

    private static XmlDocument OpenXMLDocument(String filename)
    {
      // FileMode.Open throws if the file does not exist; the stream is closed once loading is
      // done.
      using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        XmlDocument doc = new XmlDocument();
        doc.PreserveWhitespace = false;
        // With no resolver, external DTDs and entities are not fetched while loading.
        doc.XmlResolver = null;
        doc.Load(fs);

        return doc;
      }
    }

    /// <summary>
    /// Wrapper around the IXMLDeserializeDataWrapper. Can be used to obtain the object with the right name (or name and namespace) from the given SerializeData
    /// </summary>
    /// <param name="index">The index of the object stored within the given SerializeData</param>
    /// <param name="typeNamespace">can be empty or null if not namespace is involved</param>
    /// <param name="typeName">the simple name of the serialized object</param>
    /// <param name="data">an ESRI.ArcGIS.esriSystem.IXMLSerializeData object to retrieve the object from </param>
    /// <returns>the read object</returns>
    public object GetObjectFromXMLSerializeData(int index, string typeNamespace, string typeName, IXMLSerializeData data)
    {
      // Matching uses Contains, so the test order matters: "xs:string" is tested before "int", and
      // any xs: type not listed returns null.
      if (typeName.StartsWith("xs:"))
      {
        if (typeName.Contains("string"))
        {
          return data.GetString(index);
        }
        else if (typeName.Contains("boolean"))
        {
          return data.GetBoolean(index);
        }
        else if (typeName.Contains("int"))
        {
          return data.GetInteger(index);
        }
        else if (typeName.Contains("double"))
        {
          return data.GetDouble(index);
        }
        else if (typeName.Contains("base64Binary"))
        {
          return data.GetBinary(index);
        }
      }
      else
      {
        // Types starting with "esri" are read back as strings, mirroring how
        // AddObjectToXMLSerializeData writes them.
        if (typeName.StartsWith("esri"))
        {
          return data.GetString(index);
        }
        return data.GetObject(index, typeNamespace, typeName);
      }
      return null;
    }


    /// <summary>
    /// Wrapper around the IXMLSerializeData AddObject function. Can be used to add the object to the given SerializeData
    /// </summary>
    /// <param name="name">The name of the object as it will be stored within the given SerializeData</param>
    /// <param name="value">The object to be stored within the given SerializeData</param>
    /// <param name="typeName">the simple name of the value type</param>
    /// <param name="data">an ESRI.ArcGIS.esriSystem.IXMLSerializeData object to add the object to</param>
    public void AddObjectToXMLSerializeData(string name, object value, string typeName, IXMLSerializeData data)
    {
      // The value must already be of the CLR type matching typeName, or the cast throws; an
      // unlisted xs: type adds nothing.
      if (typeName.StartsWith("xs:"))
      {
        if (typeName.Contains("string"))
          data.AddString(name, (string)value);
        else if (typeName.Contains("boolean"))
          data.AddBoolean(name, (bool)value);
        else if (typeName.Contains("int"))
          data.AddInteger(name, (int)value);
        else if (typeName.Contains("double"))
          data.AddDouble(name, (double)value);
        else if (typeName.Contains("base64Binary"))
        {
          byte[] binaryValue = (byte[])value;
          // AddBinary takes the array by ref, so it goes through a local.
          data.AddBinary(name, ref binaryValue);
        }
      }
      else
      {
        if (typeName.StartsWith("esri"))
          data.AddString(name, (string)value);
        else
          data.AddObject(name, value);
      }
    }


    /// <summary>
    /// Create and return a new instance of an ESRI.ArcGIS.esriSystem.IMessage.
    /// </summary>
    /// <param name="originalIMessage">an existing ESRI.ArcGIS.esriSystem.IMessage to use as a template</param>
    /// <returns>a new ESRI.ArcGIS.esriSystem.IMessage</returns>
    public IMessage CreateNewIMessage(IMessage originalIMessage)
    {
      IMessage newIMessage = new MessageClass();
      if (originalIMessage.NamespaceURI != null)
      {
        newIMessage.NamespaceURI = originalIMessage.NamespaceURI;
      }
      newIMessage.Name = originalIMessage.Name;
      return newIMessage;
    }

    /// <summary>
    /// Convert the binary encoding of esri service request into 
    /// ESRI.ArcGIS.esriSystem.IMessage
    /// </summary>
    /// <param name="request">The binary encoding of a service request</param>
    /// <returns>An ESRI.ArcGIS.esriSystem.IMessage object</returns>
    public static IMessage ConvertBinaryRequestToMessage(byte[] request)
    {
      // The bytes are loaded into a memory blob stream so that the binary message can read them
      // through IPersistStream.
      IMemoryBlobStreamVariant stream = (IMemoryBlobStreamVariant)new MemoryBlobStreamClass();
      stream.ImportFromVariant(request);

      BinaryMessageClass binMsgObj = new BinaryMessageClass();
      ((IPersistStream)binMsgObj).Load((IStream)stream);
      return (IMessage)binMsgObj;
    }

    /// <summary>
    /// Convert the string encoding of esri service request into 
    /// ESRI.ArcGIS.esriSystem.IMessage
    /// </summary>
    /// <param name="request">The string encoding of a service request</param>
    /// <returns>An ESRI.ArcGIS.esriSystem.IMessage object</returns>
    public static IMessage ConvertStringRequestToMessage(string request)
    {
      IXMLStream xmlStreamIn = new XMLStreamClass();
      xmlStreamIn.LoadFromString(request);

      MessageClass msg = new MessageClass();

      ((IMessage)msg).ReadXML((IStream)xmlStreamIn);
      return msg;
    }

    /// <summary>
    /// Convert the ESRI.ArcGIS.esriSystem.IMessage into the 
    /// string encoding of esri service response
    /// </summary>
    /// <param name="iMessage">ESRI.ArcGIS.esriSystem.IMessage object</param>
    /// <returns>A string encoding of a service response.</returns>
    public static string ConvertMessageToStringRequest(IMessage iMessage)
    {
      IXMLStream xmlStream = new XMLStreamClass();
      iMessage.WriteXML((IStream)xmlStream);
      return xmlStream.SaveToString();
    }

    /// <summary>
    /// Convert the ESRI.ArcGIS.esriSystem.IMessage into the 
    /// binary encoding of esri service response
    /// </summary>
    /// <param name="iMessage">ESRI.ArcGIS.esriSystem.IMessage object</param>
    /// <returns>A binary (ESRI protocol) encoding of a service response.</returns>
    public static byte[] ConvertMessageToBinaryRequest(IMessage iMessage)
    {
      MemoryBlobStream memoryBlobStream = new MemoryBlobStreamClass();
      ((ESRI.ArcGIS.Carto.IDocumentVersion)memoryBlobStream).set_DocumentVersion(elteLixVersion.elteLixVersionCurrent);
      ((IPersistStream)iMessage).Save((IStream)memoryBlobStream, -1);

      object v;
      ((IMemoryBlobStreamVariant)memoryBlobStream).ExportToVariant(out v);
      return (byte[])v;
    }

    /// <summary>
    /// Throws KeyNotFoundException for an operation absent from the WSDL and
    /// ArgumentOutOfRangeException for an index past its parameters.
    /// </summary>
    public string GetSoapOperationParameterName(string operationName, int index)
    {
      return _mapServerOperationsInformation[operationName.ToLower()][index].Name;
    }

    public string GetSoapOperationParameterTypeName(string operationName, int index)
    {
      return _mapServerOperationsInformation[operationName.ToLower()][index].TypeName;
    }
    #endregion
  }

  /// <summary>
  /// The called SOE query request type
  /// </summary>
  public enum SoapRequestType
  {
    Xml = 0, Binary = 1
  }
}
