/*
 * Converts objects to and from SOAP-formatted text with SoapFormatter, using XmlStringSerializer
 * to move text between strings and memory streams. Serialize returns only the inner markup of the
 * root's first child, while Deserialize hands its string to the formatter as given.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
  internal class SoapSerializer
  {
    public static string Serialize(object o)
    {
      string s;
      SoapFormatter f = new SoapFormatter();
      using (MemoryStream stream = new MemoryStream())
      {
        f.Serialize(stream, o);
        stream.Position = 0;
        s = XmlStringSerializer.ReadFromStream(stream);
      }
      // strip out the root SOAP element
      {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(s);
        // Keeps only what is inside the root's first child, dropping the enclosing tags.
        s = doc.DocumentElement.FirstChild.InnerXml;
        return s;
      }
    }
    public static object Deserialize(string s)
    {
      object o;
      SoapFormatter f = new SoapFormatter();
      using (MemoryStream stream = new MemoryStream())
      {
        // WriteToStream flushes but leaves the position after the text, so the rewind below is
        // needed before the formatter reads.
        XmlStringSerializer.WriteToStream(stream, s);
        stream.Position = 0;
        o = f.Deserialize(stream);
      }
      return o;
    }
  }
}
