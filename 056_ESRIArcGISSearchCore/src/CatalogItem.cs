using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.SearchCore
{
    /// <summary>
    /// Describes one catalog item and writes it as an XML file; every text field starts as an empty
    /// string rather than null.
    /// </summary>
    public class CatalogItem : ICatalogItem
    {
        #region class member

        private string _guid = string.Empty;
        private string _name = string.Empty;
        private string _title = string.Empty;
        private string _catPath = string.Empty;
        private string _snippet = string.Empty;
        private string _accessInformation = string.Empty;
        private string _desc = string.Empty;
        private string _date = string.Empty;
        private string _type = string.Empty;
        private string _typeInfo = string.Empty;
        private string _typeKeywords = string.Empty;
        private string _tags = string.Empty;
        private string _thumbnail = string.Empty;
        private string _spatialReference = string.Empty;
        private string _extent = string.Empty;
        private string _item = string.Empty;
        private string _itemType = string.Empty;
        private string _owner = string.Empty;
        /// <summary>
        /// Starts at double.MaxValue so an item with no computed distance ranks as farthest away.
        /// </summary>
        private double _distance = double.MaxValue;

        private string _minScale = string.Empty;
        private string _maxScale = string.Empty;
        private string _avgRating = string.Empty;
        private string _numRatings = string.Empty;
        private string _numViews = string.Empty;
        private string _credits = string.Empty;

        #endregion

        #region Constructor, distructor, and class properties

        public CatalogItem() { }

        /// <summary>
        /// Id of this catalog item.
        /// </summary>
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Get or set item name/id.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Get or set item title.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Get or set item snippet.
        /// </summary>
        public string Snippet
        {
            get { return _snippet; }
            set { _snippet = value; }
        }

        /// <summary>
        /// Get or set item access info.
        /// </summary>
        public string AccessInformation
        {
            get { return _accessInformation; }
            set { _accessInformation = value; }
        }

        /// <summary>
        /// Get or set item description.
        /// </summary>
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// Get or set item time.
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
                
        /// <summary>
        /// Get or set item catalog path.
        /// </summary>
        public string CatalogPath
        {
            // Both getter and setter lower-case the path, so comparisons and the derived file name
            // never depend on the caller's casing.
            get { return _catPath.ToLower(); }
            // Assigning null throws here, because ToLower is called on the value.
            set { _catPath = value.ToLower(); }
        }

        /// <summary>
        /// Get or set tags.
        /// </summary>
        public string Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        /// <summary>
        /// Get or set typekeywords.
        /// </summary>
        public string TypeKeywords
        {
            get { return _typeKeywords; }
            set { _typeKeywords = value; }
        }

        /// <summary>
        /// Get or set typeinfo.
        /// </summary>
        public string TypeInfo
        {
            get { return _typeInfo; }
            set { _typeInfo = value; }
        }

        /// <summary>
        /// Get or set item type.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Get or set item spatialreference.
        /// </summary>
        public string SpatialReference
        {
            get { return _spatialReference; }
            set { _spatialReference = value; }
        }


        /// <summary>
        /// Get or set item extent.
        /// </summary>
        public string Extent
        {
            get { return _extent; }
            set { _extent = value; }
        }

        /// <summary>
        /// Get or set thumbnail.
        /// </summary>
        public string Thumbnail
        {
            get { return _thumbnail; }
            set { _thumbnail = value; }
        }

        /// <summary>
        /// Get/Set the data represented in the catalog item.
        /// </summary>
        public string Item
        {
            get { return  _item; }
            set { _item = value; }
        }

        /// <summary>
        ///  Get/Set the type of data for the catalog item.
        /// </summary>
        public string ItemType
        {
            get { return _itemType ; }
            set { _itemType = value; }
        }

        /// <summary>
        ///  Get/Set the owner of the data.
        /// </summary>
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        ///  Get/Set the distance between the query extent and data.
        /// </summary>
        public double Distance
        {
            get { return _distance ; }
            set { _distance = value; }
        }

        /// <summary>
        /// Get/Set the min scale.
        /// </summary>
        public string MinScale
        {
            get { return _minScale; }
            set { _minScale = value; }
        }

        /// <summary>
        /// Get/Set the max scale.
        /// </summary>
        public string MaxScale
        {
            get { return _maxScale; }
            set { _maxScale = value; }
        }

        /// <summary>
        /// Get/Set the avgRating for an item.
        /// </summary>
        public string AvgRating
        {
            get { return _avgRating; }
            set { _avgRating = value; }
        }

        /// <summary>
        /// Get/Set the numRatings for an item.
        /// </summary>
        public string NumRatings
        {
            get { return _numRatings; }
            set { _numRatings = value; }
        }

        /// <summary>
        /// Get/Set the numViews for an item.
        /// </summary>
        public string NumViews
        {
            get { return _numViews; }
            set { _numViews = value; }
        }

        /// <summary>
        /// Get/Set the credits for an item.
        /// </summary>
        public string Credits
        {
            get { return _credits; }
            set { _credits = value; }
        }

        #endregion Constructor, distructor, and class properties

        #region Class mehtods

        /// <summary>
        /// Output an object to an output XML file.
        /// </summary>
        public string Serialize2Xml(string crawlOutputFolder)
        {
            // The file name comes from CatalogPath, so two items with the same path write to the
            // same file and the later one overwrites it.
            string xmlFile = GetOutputFileName();
            return Serialize2Xml(crawlOutputFolder, xmlFile);
        }

        /// <summary>
        /// Output an object to an output XML file in the specified output folder.
        /// </summary>
        public string Serialize2Xml(string crawlOutputFolder, string xmlFile)
        {
            // Serializes the public read/write properties; the type must keep its public
            // parameterless constructor for XmlSerializer.
            XmlSerializer x = new XmlSerializer(typeof(CatalogItem));
            // The folder is joined with a backslash, so it should not already end in one, or the
            // path gets a doubled separator.
            string outputXmlFile = crawlOutputFolder + @"\" + xmlFile;
            XmlTextWriter tw = new XmlTextWriter(outputXmlFile, Encoding.UTF8);
            // An empty prefix and namespace stop the serializer from adding the xsi and xsd
            // declarations to the root element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            x.Serialize(tw, this, ns);
            // The writer is closed only if Serialize succeeds; if it throws, the file handle stays
            // open.
            tw.Close();

            return outputXmlFile;
        }

        /// <summary>
        /// Get the XML file name from the item data path.
        /// </summary>
        private string GetOutputFileName()
        {
            // Example: "c:\data\roads.shp" becomes "c$.data.roads.shp.xml", with each backslash
            // turned to a dot and the colon to a dollar sign.
            return CatalogPath.Replace(@"\",".").Replace(":","$") + ".xml";
        }

        #endregion class methods
    }
}
