/*
 * Converts between objects, XML strings and streams using XmlSerializer and XmlDocument. Each
 * method that parses XML sets XmlResolver to null, so external DTDs and entities are not fetched.
 */
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System;

namespace ESRI.ArcGISExplorer.Internal
{

    internal class XmlStringSerializer
    {
        public static XmlElement GetDocumentElement(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlElement el = doc.DocumentElement;
            return el;
        }

        /// <summary>
        /// Returns only the root element's markup, dropping the XML declaration and anything
        /// outside the root.
        /// </summary>
        public static string GetDocumentElementXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc.DocumentElement.OuterXml;
        }

        /// <summary>
        /// The reader is not disposed, so the caller's stream stays open; the encoding is detected
        /// from a byte order mark and otherwise defaults to UTF-8.
        /// </summary>
        public static string ReadFromStream(Stream stream)
        {
            string res = null;
            StreamReader reader = new StreamReader(stream);
            res = reader.ReadToEnd();
            return res;
        }

        public static void WriteToStream(Stream stream, string contents)
        {
            // Flush is needed because the writer is never closed; without it the buffered text
            // would not reach the stream.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(contents);
            writer.Flush();
        }

        /// <summary>
        /// Uses the runtime type of o rather than a declared type, and null input gives null. A
        /// StringWriter reports UTF-16, so the emitted XML declaration names that encoding.
        /// </summary>
        public static string Serialize(object o)
        {
            XmlSerializer serializer = null;
            if (null == o)
            {
                return null;
            }
            Type t = o.GetType();
            serializer = new XmlSerializer(t);
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            serializer.Serialize(sw, o);
            string serialized = sb.ToString();

            return serialized;
        }

        public static string SerializeForCom(object o, string defaultNamespace)
        {
            XmlSerializer serializer = null;
            if (null == o)
            {
                return null;
            }
            Type t = o.GetType();
            // defaultNamespace applies to elements that declare no namespace of their own.
            serializer = new XmlSerializer(t, defaultNamespace);
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            serializer.Serialize(sw, o);
            string serialized = sb.ToString();

            return serialized;
        }

        /// <summary>
        /// Null or empty contents return null without creating a serializer.
        /// </summary>
        public static object Deserialize(string contents, Type type)
        {
            if (string.IsNullOrEmpty(contents))
            {
                return null;
            }
            XmlTextReader reader = new XmlTextReader(new StringReader(contents));
            reader.XmlResolver = null;
            XmlSerializer serializer = new XmlSerializer(type);
            object obj = serializer.Deserialize(reader);
            return obj;
        }
    }
}
