namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// A class that contains a DataSource, its Identity and the type of the DataSource
    /// </summary>
    [Serializable]
    public class DataSourceInfo: IXmlSerializable
    {
        #region Member fields
        private string definition;
        private Identity identity;
        private string dataSourceType;
        #endregion // Member fields

        #region Constructors/Destructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DataSourceInfo()
        {
            // Identity stays null by default; both writers turn a null identity into an empty
            // string.
            definition = string.Empty;
            dataSourceType = string.Empty;
        }

        /// <summary>
        /// DataSourceInfo constructor
        /// </summary>
        /// <param name="dataSourceDefinition">DataSource definition to store</param>
        /// <param name="identity">Identity instance to store</param>
        /// <param name="dataSourceType">Agstype for the data source</param>
        public DataSourceInfo(string dataSourceDefinition, Identity identity, string dataSourceType)
        {
            this.definition = dataSourceDefinition;
            this.identity = identity;
            this.dataSourceType = dataSourceType;
        }

        #endregion // Constructors/Destructors

        #region Public functions

        /// <summary>
        /// The DataSource Definition string
        /// </summary>
        public string DataSourceDefinition
        {
            get { return this.definition; }
            set { this.definition = value; }
        }

        /// <summary>
        /// The Identity instance stored
        /// </summary>
        public Identity Identity
        {
            get { return this.identity; }
            set { this.identity = value; }
        }

        /// <summary>
        /// The ArcGIS Server DataSource type
        /// </summary>
        public string DataSourceType
        {
            get { return this.dataSourceType; }
            set { this.dataSourceType = value; }
        }

        /// <summary>
        /// Writes out this instance in XML format
        /// </summary>
        /// <returns>The XML definition string for this instance</returns>
        public string ToXml()
        {
            string identityString = (this.Identity == null) ? string.Empty : this.Identity.ToString();
            // Values are XML-escaped before insertion, so quotes, ampersands and angle brackets
            // keep the output well formed.
            return string.Format("<DataSourceInfo DataSourceDefinition=\"{0}\" Identity=\"{1}\" DataSourceType=\"{2}\" />", 
                System.Security.SecurityElement.Escape(DataSourceDefinition), System.Security.SecurityElement.Escape(identityString), System.Security.SecurityElement.Escape(DataSourceType));
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Standard IXmlSerializable.GetSchema implementation..up to users to return any, generates this by default
        /// </summary>
        /// <returns>null</returns>
        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Reads in this object's definition from the XmlReader
        /// </summary>
        /// <param name="reader">The XML to read</param>
        public void ReadXml(XmlReader reader)
        {
            // GetAttribute returns null for a missing attribute, so absent values become null
            // properties.
            this.DataSourceDefinition = reader.GetAttribute("DataSourceDefinition");
            this.DataSourceType = reader.GetAttribute("DataSourceType");
            string idenString = reader.GetAttribute("Identity");
            this.Identity = Identity.FromString(idenString);
            // Moves past the element so the surrounding serializer can continue reading with the
            // next item.
            reader.Read();
        }

        /// <summary>
        /// Serializes this object into XML
        /// </summary>
        /// <param name="writer">The writer into which this instance is serialized</param>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("DataSourceDefinition", this.DataSourceDefinition);
            writer.WriteAttributeString("DataSourceType", this.DataSourceType);
            // Identity is written in its string form and read back through Identity.FromString, so
            // the two must stay matched.
            string identityString = (this.Identity == null) ? string.Empty : this.Identity.ToString();
            writer.WriteAttributeString("Identity", identityString);
        }

        #endregion
    }

    
    /// <summary>
    /// A collection of DataSourceInfo instances that can be serialized
    /// This collection contains everything to describe a DataSource, it's Identity and the type
    /// It also provides an option to reload an existing collection from an XML collection File (*.agscon)
    /// </summary>
    [XmlRoot("DataSourceInfos", Namespace = "")]
    [Serializable]
    public class DataSourceInfoCollection : List<DataSourceInfo>
    {
        #region Constructors/Destructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public DataSourceInfoCollection()
        {
            
        }

        /// <summary>
        /// Constructor that takes in a file path for a *.agscon file and initializes the collection from the file
        /// </summary>
        /// <param name="connectionfilePath">Path to the disk file to de-serailize the collection from</param>
        public DataSourceInfoCollection(string connectionfilePath)
        {
            this.Deserialize(connectionfilePath);
        }

        #endregion // Constructors/Destructors

        #region Public Functions

        /// <summary>
        /// Serializes the instance to an external file
        /// </summary>
        /// <param name="filePath"></param>
        public void Serialize(string filePath)
        {
            // Each item is written through DataSourceInfo.WriteXml under a "DataSourceInfos" root
            // with no namespace.
            XmlSerializer serial = new XmlSerializer(typeof(DataSourceInfoCollection));
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath))
            {
                serial.Serialize(sw, this);
            }
        }
        /// <summary>
        /// Deserializes a disk file into this instance and clears all existing contents in the process
        /// </summary>
        /// <param name="filePath"></param>
        public void Deserialize(string filePath)
        {
            // A missing file is ignored silently and leaves the current contents as they were.
            if (System.IO.File.Exists(filePath))
            {
                XmlSerializer serial = new XmlSerializer(typeof(DataSourceInfoCollection));
                using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath))
                using (XmlTextReader xmlReader = new XmlTextReader(sr))
                {
                    // DTD resolution is turned off by setting the resolver to null, so no external
                    // entity is fetched while the file is read.
                    xmlReader.WhitespaceHandling = WhitespaceHandling.Significant;
                    xmlReader.Normalization = true;
                    xmlReader.XmlResolver = null;
                    DataSourceInfoCollection serialCollection = (DataSourceInfoCollection)serial.Deserialize(xmlReader);
                    // Clearing happens only after the whole file has been read, so a read that
                    // throws leaves the current contents in place.
                    this.Clear();
                    foreach (DataSourceInfo info in serialCollection)
                    {
                        this.Add(info);
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new entry to the front of the collection if there is no duplicate entry
        /// </summary>
        /// <param name="dataSourceType">The ArcGIS Server DataSource type</param>
        /// <param name="dataSourceDefinition">The DataSource definition string</param>
        /// <param name="identity">The Identity instance to use</param>
        public void AddUnique(string dataSourceType, string dataSourceDefinition, Identity identity)
        {
            // The identity string is built and passed along, but the duplicate check below does
            // not use it.
            string enryptIdenString = (identity != null) ? identity.ToString() : string.Empty;
            if (this.FindDataSource(dataSourceType, dataSourceDefinition, enryptIdenString) == null)
            {
				// New entries go to the front, so the most recently added entry comes first.
				this.Insert(0, new DataSourceInfo(dataSourceDefinition, identity, dataSourceType));
            }
        }

        /// <summary>
        /// Adds a new entry to the front of the collection if there is no duplicate entry
        /// </summary>
        /// <param name="dataSourceInfo">The DataSourceInfo instance to add</param>
        public void AddUnique(DataSourceInfo dataSourceInfo)
        {
            AddUnique(dataSourceInfo.DataSourceType, dataSourceInfo.DataSourceDefinition, dataSourceInfo.Identity);
            
        }

        /// <summary>
        /// Finds an item in this collection
        /// </summary>
        /// <param name="dataSourceType">The ArcGIS Server datasource type to search for.</param>
        /// <param name="dataSourceDefn">The datasource definition string to search for</param>
        /// <param name="enryptIdenString">The Identity string to search for</param>
        /// <returns>The DataSourceInfo instance that matches the criteria</returns>
        private DataSourceInfo FindDataSource(string dataSourceType, string dataSourceDefn, string enryptIdenString)
        {
            foreach (DataSourceInfo retVal in this)
            {
                // Duplicates are judged by definition and type only, with an ordinal comparison
                // that respects case; the identity does not count.
                if (string.Compare(retVal.DataSourceDefinition, dataSourceDefn) == 0 &&
                    string.Compare(retVal.DataSourceType, dataSourceType) == 0)
                    return retVal;
            }
            return null;
        }
        #endregion // Public Functions
    }
}
