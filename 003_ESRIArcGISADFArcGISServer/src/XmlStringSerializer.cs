/*
 * String-level XML helpers shared by the proxy and converter code: parsing down to the root
 * element, moving text through streams, and XmlSerializer round trips. Each parsing path sets
 * XmlResolver to null, so no external resource is fetched while loading.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    class XmlStringSerializer
    {


        public static XmlElement GetDocumentElement(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);

            return document.DocumentElement;

        }

        /// <summary>
        /// Returns only the root element's markup, so a declaration or anything else outside the
        /// root is dropped; DcomProxy relies on this before sending a request.
        /// </summary>
        public static String GetDocumentElementXml(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            
            return document.DocumentElement.OuterXml;
        }


        /// <summary>
        /// Reads from the stream's current position, so callers rewind first. The reader is not
        /// disposed, which leaves the stream open for the caller's using block.
        /// </summary>
        public static String ReadFromStream(Stream stream)
        {
            StreamReader rdr = new StreamReader(stream);
            String str = rdr.ReadToEnd();

            return str;
        }

        /// <summary>
        /// Flushes so the text is in the stream before the caller rewinds it. The writer is left
        /// undisposed so that the stream stays open.
        /// </summary>
        public static void WriteToStream(Stream stream, string contents)
        {
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(contents);
            writer.Flush();
        }


        /// <summary>
        /// Null input gives null; otherwise the result includes the XML declaration that
        /// XmlSerializer writes into a StringWriter.
        /// </summary>
        public static string Serialize(object o)
        {
            if (o == null)
                return null;

            Type type = o.GetType();
            string temp;

            XmlSerializer s = new XmlSerializer(type);

            StringBuilder builder = new StringBuilder();
            StringWriter writer = new StringWriter(builder);
            s.Serialize(writer, o);

            temp = builder.ToString();
            return temp;
         
        }

        /// <summary>
        /// Same as Serialize, but puts the types in defaultNamespace. Converter passes
        /// ProxyNamespace here and later loads the XML with that same namespace.
        /// </summary>
        public static string SerializeForCom(object o, string defaultNamespace)
        {
            if (o == null)
                return null;

            Type type = o.GetType();
            string temp;

            XmlSerializer s = new XmlSerializer(type, defaultNamespace);

            StringBuilder builder = new StringBuilder();
            StringWriter writer = new StringWriter(builder);
            s.Serialize(writer, o);

            temp = builder.ToString();
            return temp;

        }

        /// <summary>
        /// Null or empty text yields null.
        /// </summary>
        public static object Deserialize(string contents, Type type)
        {
            if (String.IsNullOrEmpty(contents))
                return null;

            object o;
 

            XmlTextReader reader = new XmlTextReader(new StringReader(contents));
            reader.XmlResolver = null;

            XmlSerializer ser = new XmlSerializer(type);
            o = ser.Deserialize(reader);
           

            return o;

        }
    }
}
