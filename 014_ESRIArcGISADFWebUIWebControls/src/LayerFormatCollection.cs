using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.Display;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// LayerFormatCollection holds, per key, the LayerFormat that tells how a layer with geometry 
    /// will be rendered for display
    /// </summary>
    [Serializable()]
    public class LayerFormatCollection : Dictionary<string, LayerFormat>, IJsonSerializable, IXmlSerializable
    {
        public LayerFormatCollection()
            : base()
        {
        }

        public LayerFormatCollection(LayerFormatCollection lfc)
            : base(lfc)
        {
        }

        protected LayerFormatCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Accepts the output of ToString, in which single quotes stand in for double quotes.
        /// </summary>
        public LayerFormatCollection(string serialized)
            : base()
        {
            this.deserialize(serialized);
        }

        /// <summary>
        /// Swapping double quotes for single ones lets the result sit inside a double-quoted
        /// attribute or script string, and any quote inside a value is swapped too.
        /// </summary>
        public override string ToString()
        {
            string json = this.ToJson();
            return json.Replace("'", "\\u0027").Replace("\"", "'");
        }

        private void deserialize(string serialized)
        {
            if (string.IsNullOrEmpty(serialized)) return;

            // Undoes the ToString quoting before parsing; apostrophes inside values arrive
            // as \u0027 escapes and are left untouched.
            string deserialized = serialized.Replace("'", "\"");
            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            IDictionary<string, object> descrialedDictionary 
                = jss.DeserializeObject(deserialized) as IDictionary<string, object>;
            // The cast leaves null when the text is not a JSON object.
            this.FromJson(descrialedDictionary);
        }

        #region IJsonSerializable Members

        public string ToJson()
        {
            bool firstLayer = true;
            JsonSerializer js = new JsonSerializer(true);
            js.StartObject();
            foreach (KeyValuePair<string, LayerFormat> kvp in this)
            {
                // A separator is written before every entry except the first, which keeps the
                // output valid JSON.
                if (firstLayer)
                {
                    firstLayer = false;              
                }
                else
                {
                    js.AddSeparator();
                }

                js.StartProperty(kvp.Key);

                // a null value can still come through, so it is written as an empty object
                js.Append(kvp.Value == null ? "{}" : kvp.Value.ToJson());
            }
            js.EndObject();

            return js.ToString();
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            // FromJson replaces the whole contents rather than merging into them.
            this.Clear();

            foreach (KeyValuePair<string, object> kvp in deserializedJson)
            {
                // A value that is not an object reaches LayerFormat.FromJson as null.
                Dictionary<string, object> n2 = kvp.Value as Dictionary<string, object>;
                LayerFormat lf = new LayerFormat();
                lf.FromJson(n2);
                base.Add(kvp.Key, lf);
            }
        }

        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// We need to break down the Json string into its individual 
        /// parts so we can reconstitute it later
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // An empty element leaves the collection unchanged.
            if (!reader.IsEmptyElement)
            {
                string serializedLayerFormat = reader.ReadElementContentAsString();
                Dictionary<string, object> json = null;

                if (!string.IsNullOrEmpty(serializedLayerFormat))
                {
                    System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                    // Bad JSON or a top-level value that is not an object is ignored, and the
                    // collection keeps its current contents.
                    try
                    {
                        json = (Dictionary<string, object>)jss.DeserializeObject(serializedLayerFormat);
                    }
                    catch (Exception) // if this fails just allow layer format to take over
                    {
                        // noop
                    }

                    if (json != null)
                    {
                        this.FromJson(json);
                    }
                }
            }
            else
            {
                reader.Read();
            }

            return;
        }

        /// <summary>
        /// Writes the Json to the XmlWriter as a string.  Json is the best 
        /// way to simplify serialization on the client and The LayerFormat 
        /// (i.e. public members that are meant to be serialized) is a simple 
        /// object, so this makes more sense then something elaborate for IXmlSerializable
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // The JSON is written as escaped text content, which ReadXml reads back with
            // ReadElementContentAsString.
            writer.WriteString(ToJson());
        }

        #endregion                
    }        
}
