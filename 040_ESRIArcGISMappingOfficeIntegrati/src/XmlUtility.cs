/*
 * Converts configuration objects to and from compact XML strings using XmlSerializer. Serialize
 * writes no declaration, no indentation and no xsi or xsd namespace declarations, then stamps a
 * fixed default namespace onto the root ViewControl element. Deserialize strips that exact
 * attribute before reading, so the two methods round-trip. Both swallow every error: Serialize
 * returns an empty string and Deserialize returns default(T).
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class XmlUtility
    {
        public static string Serialize<T>(T configuration)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // Mapping an empty prefix to an empty namespace stops XmlSerializer from
                    // adding its xsi and xsd declarations.
                    namespaces.Add("", "");
    
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.OmitXmlDeclaration = true;
                    settings.Encoding = Encoding.UTF8;
                    settings.Indent = false;

                    using (XmlWriter writer = XmlWriter.Create(stream, settings))
                    {
                        serializer.Serialize(writer, configuration, namespaces);
                    }
                    stream.Flush();
                    // The stream is rewound so XmlDocument reads the XML that was just written,
                    // starting from the first byte.
                    stream.Position = 0;

                    // Loading the bytes back into an XmlDocument turns the UTF-8 output into an
                    // ordinary string without a byte-order mark.
                    XmlDocument doc = new XmlDocument();
                    doc.Load(stream);

                    // Only an exact "<ViewControl>" start tag is rewritten. A document with a
                    // different root element is returned unchanged.
                    return doc.InnerXml.Replace("<ViewControl>", "<ViewControl xmlns=\"ESRI.ArcGIS.Mapping.OfficeIntegration.Excel\">");
                }
            }
            catch
            { }

            return string.Empty;
        }

        public static T Deserialize<T>(string xml)
        { 
            try
            {
                // Only this exact attribute text is removed. If the spacing or quoting differs,
                // the root keeps its namespace, deserialization throws, and default(T) is
                // returned.
                xml = xml.Replace("<ViewControl xmlns=\"ESRI.ArcGIS.Mapping.OfficeIntegration.Excel\">", "<ViewControl>");

                XmlSerializer serializer = new XmlSerializer(typeof(T));
                object configurationObject = null;

                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are rejected, and with no resolver no external resources are fetched while
                // reading.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;

                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                {
                    configurationObject = serializer.Deserialize(reader);
                }

                // The cast to T is inside the try, so a result of the wrong type also ends up as
                // default(T).
                return (T)configurationObject;
            }
            catch { }

            return default(T);
        }
    }
}
