/*
 * Converts an object to and from LosFormatter's string form. Serialize writes to a memory stream,
 * rewinds it and reads the whole text back, and Deserialize hands the string straight to the
 * formatter.
 */
using System.IO;
using System.Web.UI;


namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    class LosSerializer
    {
        public static string Serialize(object o)
        {
            LosFormatter formatter = new LosFormatter();

            string serialized = null;
            using (MemoryStream ms = new MemoryStream())
            {
                formatter.Serialize(ms, o);
                ms.Position = 0;

                serialized = XmlStringSerializer.ReadFromStream(ms);
            }

            return serialized;
        }

        public static object Deserialize(string s)
        {
            object ret = null;
            LosFormatter formatter = new LosFormatter();


            ret = formatter.Deserialize(s);
                

            return ret;
        }
    }
}
