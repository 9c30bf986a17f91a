/*
 * Turns an object into a string with LosFormatter and back, reading the formatter's output through
 * XmlStringSerializer.
 */
using System.IO;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
  internal class LosSerializer
  {
    public static string Serialize(object o)
    {
      string s;
      LosFormatter f = new LosFormatter();
      using (MemoryStream stream = new MemoryStream())
      {
        f.Serialize(stream, o);
        // Rewinds to the first written byte; without it ReadToEnd would return an empty string.
        stream.Position = 0;
        s = XmlStringSerializer.ReadFromStream(stream);
      }
      return s;
    }
    public static object Deserialize(string s)
    {
      object o;
      LosFormatter f = new LosFormatter();
      o = f.Deserialize(s);
      return o;
    }
  }
}
