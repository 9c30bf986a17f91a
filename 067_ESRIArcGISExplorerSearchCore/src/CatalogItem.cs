/*
 * Holds the metadata of one catalog entry as string properties plus a numeric Distance, and writes
 * itself to an XML file with XmlSerializer. Every string field starts as an empty string rather
 * than null, and Distance starts at Double.MaxValue. CatalogPath is kept in lower case and also
 * yields the default output file name, so set it before calling the one-argument Serialize2Xml.
 * CIFieldComparer and CIDistanceComparer sort lists of these objects by Type, Title,
 * SpatialReference, Date or Distance.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// Implements ICatalogItem and adds members the interface lacks, such as Title, Item, ItemType,
    /// Owner, Distance, the rating and view counts, Credits and URL. XmlSerializer writes the
    /// public read/write properties, so every property here appears in the XML, and the serializer
    /// needs the public parameterless constructor.
    /// </summary>
    public class CatalogItem : ICatalogItem
    {
        private String _guid = string.Empty;
        private String _name = string.Empty;// Item name or Layer name
        private String _title = string.Empty;
        private String _catPath = string.Empty;
        private String _snippet = string.Empty;
        private String _accessInformation = string.Empty;
        private String _desc = string.Empty;
        private String _date = string.Empty;
        private String _type = string.Empty;// it is wfsServer, MapService, WMTSServer, etc.
        private String _typeInfo = string.Empty; // it is WMSLayer, WMTSLayer, FeatureLayer, etc. "esriLayerServiceTypeFeature"
        private String _typeKeywords = string.Empty;
        private String _tags = string.Empty;
        private String _thumbnail = string.Empty;// filename of the thumbnail saved in the computer
        private String _spatialReference = string.Empty;
        private String _extent = string.Empty;
        private String _item = string.Empty;
        private String _itemType = string.Empty;
        private String _owner = string.Empty;
        /// <summary>
        /// Starts at Double.MaxValue so an item whose distance was never set sorts after every
        /// measured item under CIDistanceComparer, which orders ascending.
        /// </summary>
        private double _distance = Double.MaxValue;

        private String _minScale = string.Empty;
        private String _maxScale = string.Empty;
        private String _avgRating = string.Empty;
        private String _numRatings = string.Empty;
        private String _numViews = string.Empty;
        private String _credits = string.Empty;
        private String _url = string.Empty; 

        public CatalogItem()
        {
        }
        public String Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public String Snippet
        {
            get
            {
                return _snippet;
            }
            set
            {
                _snippet = value;
            }
        }
        public String AccessInformation
        {
            get
            {
                return _accessInformation;
            }
            set
            {
                _accessInformation = value;
            }
        }
        public String Description
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
            }
        }
        public String Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }
        /// <summary>
        /// Lower-cases the path both when it is stored and when it is read, so the derived file
        /// name ignores case. Setting null throws NullReferenceException from ToLower.
        /// </summary>
        public String CatalogPath
        {
            get
            {
                return _catPath.ToLower();
            }
            set
            {
                _catPath = value.ToLower();
            }
        }
        public String Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                _tags = value;
            }
        }
        public String TypeKeywords
        {
            get
            {
                return _typeKeywords;
            }
            set
            {
                _typeKeywords = value;
            }
        }
        public String TypeInfo
        {
            get
            {
                return _typeInfo;
            }
            set
            {
                _typeInfo = value;
            }
        }
        public String Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        public String SpatialReference
        {
            get
            {
                return _spatialReference;
            }
            set
            {
                _spatialReference = value;
            }
        }
        public String Extent
        {
            get
            {
                return _extent;
            }
            set
            {
                _extent = value;
            }
        }
        public String Thumbnail
        {
            get
            {
                return _thumbnail;
            }
            set
            {
                _thumbnail = value;
            }
        }
        public String Item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }
        public String ItemType
        {
            get
            {
                return _itemType;
            }
            set
            {
                _itemType = value;
            }
        }
        public String Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }
        ///<summary>
        /// Handle Online specified properties
        ///</summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                _distance = value;
            }
        }

        public String MinScale
        {
            get
            {
                return _minScale;
            }
            set
            {
                _minScale = value;
            }
        }
        public String MaxScale
        {
            get
            {
                return _maxScale;
            }
            set
            {
                _maxScale = value;
            }
        }
        public String AvgRating
        {
            get
            {
                return _avgRating;
            }
            set
            {
                _avgRating = value;
            }
        }
        public String NumRatings
        {
            get
            {
                return _numRatings;
            }
            set
            {
                _numRatings = value;
            }
        }
        public String NumViews
        {
            get
            {
                return _numViews;
            }
            set
            {
                _numViews = value;
            }
        }
        public String Credits
        {
            get
            {
                return _credits;
            }
            set
            {
                _credits = value;
            }
        }
        public String URL
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// Writes the item into crawlOutputFolder under a name derived from CatalogPath and returns
        /// the full path written.
        /// </summary>
        public string Serialize2Xml(string crawlOutputFolder)
        {
            string xmlFile = GetOutputFileName();

            return Serialize2Xml(crawlOutputFolder, xmlFile);
        }
        /// <summary>
        /// Serializes this item as UTF-8 XML to crawlOutputFolder joined to xmlFile, creating or
        /// overwriting the file, and returns the joined path. No directory is created here, so the
        /// folder must already exist.
        /// </summary>
        public string Serialize2Xml(string crawlOutputFolder, string xmlFile)
        {
            // The mapping comes from the public read/write properties of CatalogItem, so adding or
            // removing such a property changes the XML layout.
            XmlSerializer serializer = new XmlSerializer(typeof(CatalogItem));

            // Joined with a literal backslash, so a folder value that already ends in a backslash
            // gives a doubled separator.
            string strXmlFilePath = crawlOutputFolder + @"\" + xmlFile;
            XmlTextWriter writer = new XmlTextWriter(strXmlFilePath, System.Text.Encoding.UTF8);
            
            // Add an empty namespace and empty value
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");

            // Passing the namespaces object that holds only the empty prefix mapping keeps the
            // serializer from adding its default xsi and xsd declarations to the root element.
            serializer.Serialize(writer, this, ns);

            // Closing flushes the buffered output, so the file is complete only after this call.
            writer.Close();

            return strXmlFilePath;
        }
        /// <summary>
        /// Each backslash in the lower-cased path becomes a dot and each colon a dollar sign, then
        /// .xml is appended. For example, a CatalogPath set to C:\Data\Roads.shp reads back as
        /// c:\data\roads.shp and becomes c$.data.roads.shp.xml. Paths that differ only in case map
        /// to the same file.
        /// </summary>
        private string GetOutputFileName()
        {
            return CatalogPath.Replace("\\", ".").Replace(":", "$") + ".xml";
        }
    }
}
