/*
 * Helpers that move text between strings, streams and XML: parsing a string to reach its root
 * element or the root's markup, reading or writing a whole stream as text, and converting objects
 * to and from XML with XmlSerializer.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{	
	internal class XmlStringSerializer
	{
    public static XmlElement GetDocumentElement(string xml)
    {
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(xml);
      return doc.DocumentElement;
    }
    public static string GetDocumentElementXml(string xml)
    {
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(xml);
      return doc.DocumentElement.OuterXml;
    }
    public static string ReadFromStream(Stream stream)
    {
      // The reader is not disposed, so the stream stays open for the caller; ReadToEnd starts at
      // the stream's current position.
      StreamReader reader = new StreamReader(stream);
      string contents = reader.ReadToEnd();
      return contents;
    }
    public static void WriteToStream(Stream stream, string contents)
    {
      // Flush pushes the text into the stream without closing it, leaving the position after the
      // written text.
      StreamWriter writer = new StreamWriter(stream);
      writer.Write(contents);
      writer.Flush();
    }

		public static string Serialize(object o)
		{
      if (o == null)
        return null;

      // The serializer is built for the runtime type, so a derived object is written under its own
      // type's root element.
      Type t = o.GetType();
      
      string contents;
			XmlSerializer serializer = new XmlSerializer(t);
      StringBuilder sb = new StringBuilder();
      StringWriter writer = new StringWriter(sb);
			serializer.Serialize(writer, o);
      contents = sb.ToString();
			return contents;
		}

		public static string SerializeForCom(object o, string defaultNamespace)
		{
			if (o == null)
				return null;

			Type t = o.GetType();
      
			string contents;
			// defaultNamespace applies to elements that do not set a namespace themselves.
			XmlSerializer serializer = new XmlSerializer(t, defaultNamespace);
			StringBuilder sb = new StringBuilder();
			StringWriter writer = new StringWriter(sb);
			serializer.Serialize(writer, o);
			contents = sb.ToString();
			return contents;
		}

    public static object Deserialize(string contents, Type type)
    {
      // Null or empty input gives null instead of a parse exception.
      if (String.IsNullOrEmpty(contents))
		  return null;
      object o;
			XmlTextReader reader = new XmlTextReader( new StringReader(contents));
      XmlSerializer serializer = new XmlSerializer(type);
      o = serializer.Deserialize(reader);
      return o;
    }

	}
}
