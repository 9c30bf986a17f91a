using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Provides the default settings to be used when performing a search of the map.
    /// </summary>
    [Serializable]
    public class FindParameters : IXmlSerializable
    {
        bool useSqlContains;
        FindOption findOption;

        int maxRecords;
        bool returnADFGeometries;
        string findString = "";
        Dictionary<object, string[]> layersAndFields = new Dictionary<object, string[]>();

        /// <summary>
        /// Initializes a new instance of FindParameters.
        /// </summary>
        public FindParameters() { }
        /// <summary>
        /// Gets or sets the layers and fields to be searched.
        /// </summary>
        public Dictionary<object, string[]> LayersAndFields
        {
            get { return this.layersAndFields; }
            set { this.layersAndFields = value; }
        }
        /// <summary>
        /// Gets or sets the maximum number of records that can be returned from the find operation.
        /// </summary>
        public int MaxRecords
        {
            get { return this.maxRecords; }
            set { this.maxRecords = value; }
        }
        /// <summary>
        /// Gets or sets whether a Geometry object is returned along with each record from the find operation.
        /// </summary>
        public bool ReturnADFGeometries
        {
            get { return this.returnADFGeometries; }
            set { this.returnADFGeometries = value; }
        }
        /// <summary>
        /// Gets or sets the text to be found.
        /// </summary>
        public string FindString
        {
            get { return this.findString; }
            set { this.findString = value; }
        }
        /// <summary>
        /// Gets or sets the FindOption enumeration value.
        /// </summary>
        public FindOption FindOption
        {
            get { return this.findOption; }
            set { this.findOption = value; }
        }
        /// <summary>
        /// Gets or sets whether the find operation will be performed using SQL or if it will be performed programmatically.
        /// </summary>
        public bool UseSqlContains
        {
            get { return this.useSqlContains; }
            set { this.useSqlContains = value; }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// This is a required item.
        /// </summary>
        /// <returns>Returns a new System.Xml.Schema.XmlSchema that describes the XML representation of 
        /// the object that is produced by the WriteXml method and consumed by the ReadXml method.</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Generates an object from its state in Xml.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream from which the object is deserialized.</param>
        public void ReadXml(XmlReader reader)
        {
            // A missing attribute gives null here, replacing the empty-string default.
            this.findString = reader.GetAttribute("findString");
            this.useSqlContains = Convert.ToBoolean(reader.GetAttribute("useSqlContains"));
            string foption = reader.GetAttribute("findOption");

            // An absent or empty findOption defaults to AllLayers; any other name not in the enum
            // makes Enum.Parse throw.
            if (string.IsNullOrEmpty(foption))
                this.findOption = FindOption.AllLayers;
           else
                this.findOption = (FindOption)Enum.Parse(typeof(FindOption), foption);
          
            // Convert returns 0 or false for a missing attribute rather than throwing.
            this.maxRecords = Convert.ToInt32(reader.GetAttribute("maxRecords"));
            this.returnADFGeometries = Convert.ToBoolean(reader.GetAttribute("returnADFGeometries"));

            // Steps onto the LayersandFields element, whose count attribute is read next.
            reader.Read();
            // Create a dictionary object with its Keys and Values       
            if (!reader.IsEmptyElement)
            {
                // The loop trusts this count, as written by WriteXml, to know how many Key and
                // Values pairs follow.
                int dictionaryCount = Convert.ToInt32(reader.GetAttribute("count"));
                for (int j = 0; j < dictionaryCount; j++)
                {
                    reader.Read();

                    string type = null;
                    object obj = null;

                    string[] values = null;
                    int valuesCount = 0;


                    if (reader.Name == "Key")
                    {
                        type = reader.GetAttribute("type");
                    }
                    
                    // Only string and int keys survive; any other type leaves obj null and the
                    // entry is skipped below, matching WriteXml, which writes no type for other
                    // keys.
                    if (type == "string")
                    {
                        obj = reader.ReadElementContentAsString();
                    }
                    else if (type == "int")
                    {
                        obj = Convert.ToInt32(reader.ReadElementContentAsInt());
                    }
                    else
                    {
                        reader.Skip();
                    }
                    // After the key content is read the reader sits on Values; its count gives the
                    // number of Item children, and 0 leaves values null.
                    int.TryParse(reader.GetAttribute("count"), out valuesCount);
 
                    if (!reader.IsEmptyElement)
                        reader.Read();

                    if (valuesCount > 0)
                    {
                        values = new String[valuesCount];

                        for (int i = 0; i < valuesCount; i++)
                        {
                            values[i] = reader.ReadElementContentAsString();
                        }
                    }

                    if (obj != null)
                    {
                        // Add throws on a duplicate key, so a document with a repeated key fails
                        // to load.
                        this.layersAndFields.Add(obj, values);
                    }

                }

                // The last entry leaves the reader on its Values element or end tag.
                if (reader.Name == "Values")
                    reader.Read();
           }
            // Steps past the closing tags of the list and of the root, so the caller continues
            // after this object.
            if (!reader.EOF && reader.Name == "LayersandFields")
            {
                reader.Read();
            }
            if (!reader.EOF && reader.Name == "FindParameters")
            {
                reader.Read();
            }
        }  
        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream to which the object is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("findString", this.findString); 
            writer.WriteAttributeString("useSqlContains", this.useSqlContains.ToString());

            // The "G" format writes the enum name, which Enum.Parse in ReadXml expects.
            string enumString = Enum.Format(typeof(FindOption), this.findOption, "G");
            writer.WriteAttributeString("findOption", enumString); 

            writer.WriteAttributeString("maxRecords", this.maxRecords.ToString()); 
            writer.WriteAttributeString("returnADFGeometries", this.returnADFGeometries.ToString()); 

            writer.WriteStartElement("LayersandFields");
            // With a null dictionary no count is written, and ReadXml then reads a count of 0.
            if(this.layersAndFields != null && this.layersAndFields.Keys != null)
            {
                writer.WriteAttributeString("count", this.layersAndFields.Keys.Count.ToString());
                
                foreach (object key in this.layersAndFields.Keys)
                {
                    writer.WriteStartElement("Key");  
                    if (key is string)
                    {
                        writer.WriteAttributeString("type", "string");
                        writer.WriteString(key  as string);
                    }
                    else if (key is int)
                    {
                        writer.WriteAttributeString("type", "int");
                        writer.WriteString(key.ToString());
                    }
                    writer.WriteEndElement(); 
                    
                    writer.WriteStartElement("Values");
                    string[] stringArray = this.layersAndFields[key];
                    // A null field list is written with count 0 and is read back as null, not as
                    // an empty array.
                    int length = stringArray == null ? 0 : stringArray.Length;
                    writer.WriteAttributeString("count", length.ToString());
                    if (stringArray != null)
                    {
                        foreach (string str in stringArray)
                        {
                            writer.WriteElementString("Item", str);
                        }
                    }

                    writer.WriteEndElement(); 
                }
            }
            writer.WriteEndElement();
        }
        #endregion 
    }
}
