/*
 * Stores string pairs and round-trips them through XML: Serialize writes a Table root holding one
 * KeyValuePair element per entry, each with Key and Value children, and Deserialize reads that
 * same shape back into the dictionary.
 */
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Utils;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ESRI.ReviewerServer.Container.ConfigurationManager
{
  internal class TableCache : Dictionary<string, string>, IStorable
  {
    private const string KEY = "Key";
    private const string VALUE = "Value";
    private const string KEYVALPAIR = "KeyValuePair";
    private const string TABLE = "Table";

    public void Serialize(Stream updateThis)
    {
      using (XmlWriter w = XmlWriter.Create(updateThis))
      {
        // The array is sized to the entry count and filled in enumeration order.
        object[] xmlArray = new object[this.Count()];
        int i = 0;
        foreach (KeyValuePair<string, string> pair in this)
        {
          object[] pairArray = new object[] { ServerUtilities.ToElement(KEY, (object)pair.Key), ServerUtilities.ToElement(VALUE, (object)pair.Value) };
          xmlArray[i] = ServerUtilities.ToElement(KEYVALPAIR, pairArray);
          ++i;
        }

        XElement xml = ServerUtilities.ToElement(TABLE, xmlArray);

        // Save the XML
        //
        xml.Save(w);
      }
    }

    public void Deserialize(Stream src)
    {
      // Clearing first makes the loaded XML replace the current contents rather than merge with
      // them.
      this.Clear();
      using (XmlReader r = XmlReader.Create(src))
      {
        // Load the XML into memory
        //
        XElement doc = XElement.Load(r);
        foreach (XElement keyvalPair in ServerUtilities.GetChildren(doc, KEYVALPAIR))
        {
          // First() throws if a pair element has no Key or Value child.
          string key = ServerUtilities.GetChildren(keyvalPair, KEY).First().Value;
          string val = ServerUtilities.GetChildren(keyvalPair, VALUE).First().Value;
          // If the XML repeats a key, the last value wins instead of Add throwing.
          if (ContainsKey(key))
          {
            this[key] = val;
          }
          else
          {
            this.Add(key, val);
          }
        }
      }
    }
  }

  internal class TableCacheCollection : Dictionary<string, TableCache>
  {
    internal HashSet<string> _invalidConfigFiles = new HashSet<string>();
  }
}
