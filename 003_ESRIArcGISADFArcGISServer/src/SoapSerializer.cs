/*
 * Converts objects to and from SoapFormatter XML through memory streams. Serialize returns only
 * the inner XML of the envelope's first child, while Deserialize reads the string it is given as
 * the whole stream content.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using System.Runtime.Serialization.Formatters.Soap;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    class SoapSerializer
    {
        public static string Serialize(object o)
        {
            SoapFormatter sf = new SoapFormatter();

            string serialized = null;
            using (MemoryStream ms = new MemoryStream())
            {

                sf.Serialize(ms, o);
                // Rewinds so the reader starts at the beginning of what the formatter wrote.
                ms.Position = 0;
                serialized = XmlStringSerializer.ReadFromStream(ms);
                 
            }

            XmlDocument document = new XmlDocument();
            document.LoadXml(serialized);

            // For a formatter envelope without headers the first child is the Body, so the result
            // is the serialized object elements without the envelope around them.
            serialized = document.DocumentElement.FirstChild.InnerXml;

            return serialized;
        }

        public static object Deserialize(string s)
        {
            object resultObject = null;

            SoapFormatter sf = new SoapFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                XmlStringSerializer.WriteToStream(ms,s);
                ms.Position = 0;
                resultObject = sf.Deserialize(ms);
            }

 
            return resultObject;
        }
    }
}
