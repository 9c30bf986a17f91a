using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Linq;
using System.Text;

using System.Security;

using Microsoft.Win32;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;

using Lucene.Net;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Snowball;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;

using ESRI.ArcGISExplorer.SearchCore.Properties;

using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Security.Principal;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;
using Directory = System.IO.Directory;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// This is the main Utility file for SearchCore Assembly. It offers an interface for 
    /// accessing all the relevant IO functionalities of Search Operation.
    /// </summary>
    /// <remarks></remarks>
    public class SearchCoreUtil
    {
        /// <summary>
        /// ArcGIS Online URL
        /// </summary>
        /// <remarks></remarks>
        public const string ARCGIS_ONLINE_URL = "http://www.arcgisonline.com/";
        
        /// <summary>
        /// format of the search configuration file
        /// </summary>
        /// <remarks></remarks>
        public const string CRAWL_CONFIG_EXT = ".xml";

        /// <summary>
        /// format of the search output file
        /// </summary>
        /// <remarks></remarks>
        public const string CRAWL_OUTPUT_EXT = ".xml";

        /// <summary>
        /// The SearchResources folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SEARCH_RESOURCES_FOLDER = @"\SearchResources\";

        /// <summary>
        /// The ArcGIS Icons folder name
        /// </summary>
        /// <remarks></remarks>
        public const string ARCGIS_ICONS_FOLDER = @"\Bin\Icons\"; 

        /// <summary>
        /// The Icons folder name
        /// </summary>
        /// <remarks></remarks>
        public const string ICONS_FOLDER = @"\SearchResources\Icons\";

        /// <summary>
        /// The Schema folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SCHEMA_FOLDER = "Schema\\";

        /// <summary>
        /// The Templates folder name
        /// </summary>
        /// <remarks></remarks>
        public const string TEMPLATES_FOLDER = @"\SearchResources\Templates\";

        /// <summary>
        /// The System Tool's Index Folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SYSTOOL_INDEX_FOLDER = @"\SysTool_Index";

        /// <summary>
        /// The WordNet Synonym's Index Folder name
        /// </summary>
        /// <remarks></remarks>
        public const string WORDNET_SYNONYM_FOLDER = @"\WordNetIndex";

        /// <summary>
        /// The Custom (user created) Synonym's Index Folder name
        /// </summary>
        /// <remarks></remarks>
        public const string CUSTOM_SYNONYM_FOLDER = @"\UserDefined";

        /// <summary>
        /// The Synonyms folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SYNONYMS_FOLDER = @"\Synonyms";

        /// <summary>
        /// The Search Index folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SEARCH_INDEX_FOLDER = @"\SearchIndex\";

        /// <summary>
        /// The General Index folder name
        /// </summary>
        /// <remarks></remarks>
        public const string INDEX_GENERAL_NAME = @"Index_General\";

        /// <summary>
        /// The System Tool's Index folder name
        /// </summary>
        /// <remarks></remarks>
        public const string INDEX_USER_TOOL_NAME = @"Index_SystemTools\";

        /// <summary>
        /// The Thumbnails folder name
        /// </summary>
        /// <remarks></remarks>
        public const string THUMBNAILS_FOLDER = @"Thumbnails\";

        /// <summary>
        /// The temporary search folder name
        /// </summary>
        /// <remarks></remarks>
        public const string ESRI_SEARCH_TEMP = @"_esri_search_temp";

        /// <summary>
        /// The temporary search folder name
        /// </summary>
        /// <remarks></remarks>
        public const string ESRI = @"\ESRI\";

        /// <summary>
        /// The search cache folder name
        /// </summary>
        /// <remarks></remarks>
        public const string SEARCHCACHE = @"Local Caches\SearchCache\";

        /// <summary>
        /// The Search Home page file name
        /// </summary>
        /// <remarks></remarks>
        public const string SEARCH_HOME_FILENAME = "SearchHome.xml";

        /// <summary>
        /// The Advanced Search Page file name
        /// </summary>
        /// <remarks></remarks>
        public const string ADVANCED_SEARCH_PAGE_FILENAME = "AdvancedSearchPage.html";

        /// <summary>
        /// The Item Info Page file name
        /// </summary>
        /// <remarks></remarks>
        public const string ITEMINFO_TEMPLATE_FILENAME = "ItemInfoTemplate.html";
        
        /// <summary>
        /// The Search Configuration file name
        /// </summary>
        /// <remarks></remarks>
        public const string SEARCH_CONFIGURATION_FILENAME = @"Configs\SearchOptions.cfg";

        //ArcGIS Search Metadata Node tag strings
        /// <summary>
        /// The GUID Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string GUID = "guid";

        /// <summary>
        /// The CatalogPath Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string CATALOGPATH = "catalogpath";

        /// <summary>
        /// The Name Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string NAME = "name";

        /// <summary>
        /// The Title Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string TITLE = "title";

        /// <summary>
        /// The Snippet Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string SNIPPET = "snippet";

        /// <summary>
        /// The Summary (Access Information) Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string ACCESSINFORMATION = "accessinformation";

        /// <summary>
        /// The Description Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string DESCRIPTION = "description";

        /// <summary>
        /// The Type Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string TYPE = "type";

        /// <summary>
        /// The TypeInfo Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string TYPEINFO = "typeinfo";

        /// <summary>
        /// The TypeKeywords Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string TYPEKEYWORDS = "typekeywords";

        /// <summary>
        /// The Tags Tag/Field Value
        /// </summary>
        /// <remarks></remarks>
        public const string TAGS = "tags";

        /// <summary>
        /// The SpatialReference Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string SPATIALREFERENCE = "spatialreference";

        /// <summary>
        /// The Extent Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string EXTENT = "extent";

        /// <summary>
        /// The LastModifiedTime Date Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string DATE = "datalastmodifiedtime";

        /// <summary>
        /// The Thumbnail Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string THUMBNAIL = "thumbnail";

        /// <summary>
        /// The MinX Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MINX = "minx";

        /// <summary>
        /// The MinY Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MINY = "miny";

        /// <summary>
        /// The MaxX Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MAXX = "maxx";

        /// <summary>
        /// The MaxY Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MAXY = "maxy";

        /// <summary>
        /// The Min Scale Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MINSCALE = "minscale";

        /// <summary>
        /// The Max Scale Tag Value
        /// </summary>
        /// <remarks></remarks>
        public const string MAXSCALE = "maxscale";

        // From ArcGIS Online search result xml  
        /// <summary>
        /// ArcGIS Online Owner Tag
        /// </summary>
        /// <remarks></remarks>
        public const string OWNER = "owner";

        /// <summary>
        /// ArcGIS Online Rating Tag
        /// </summary>
        /// <remarks></remarks>
        public const string AVGRATING = "avgrating";

        /// <summary>
        /// ArcGIS Online Number of Ratings Tag
        /// </summary>
        /// <remarks></remarks>
        public const string NUMRATINGS = "numratings";

        /// <summary>
        /// ArcGIS Online Number of Views Tag
        /// </summary>
        /// <remarks></remarks>
        public const string NUMVIEWS = "numviews";

        /// <summary>
        /// ArcGIS Online Uploaded Date Tag
        /// </summary>
        /// <remarks></remarks>
        public const string UPLOADED = "uploaded";

        /// <summary>
        /// Constant value from lucene side.
        /// </summary>
        /// <remarks></remarks>
        public const int LANG_ENGLISH = 9;

        #region Variables for Geocode
        /// <summary>
        /// A ESRI Geocoding Response.
        /// </summary>
        /// <remarks></remarks>
        public class EsriGeocodeResponse
        {
            /// <summary>
            /// A ESRI Geocoding Response.
            /// </summary>
            /// <remarks></remarks>
            public EsriGeocodeResponse()
            {
                // This starts as an empty map, so it is never null unless it is set to null.
                xSpatialReference = new Dictionary<string, string>();
            }

            private Dictionary<string, string> xSpatialReference;
            /// <summary>
            /// The spatial reference for the Esri Geocoding Service.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public Dictionary<string, string> SpatialReference
            {
                get { return xSpatialReference; }
                set { xSpatialReference = value; }
            }

            private List<EsriGeocodeLocation> xLocations;
            /// <summary>
            /// A list of locations for the Esri Geocode response.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public List<EsriGeocodeLocation> Locations
            {
                get { return xLocations; }
                set { xLocations = value; }
            }
        }

        /// <summary>
        /// This class encapsulates the resultant value of an esri geocoding response.
        /// </summary>
        /// <remarks></remarks>
        public class EsriGeocodeLocation
        {
            /// <summary>
            /// This class encapsulates the resultant value of an esri geocoding response.
            /// </summary>
            /// <remarks></remarks>
            public EsriGeocodeLocation()
            {
                // This starts as an empty map, so it is never null unless it is set to null.
                xExtent = new Dictionary<string, string>();
            }

            private string xName;
            /// <summary>
            /// The name of the location
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Name
            {
                get { return xName; }
                set { xName = value; }
            }

            private Dictionary<string, string> xExtent;
            /// <summary>
            /// The extent of the location
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public Dictionary<string, string> Extent
            {
                get { return xExtent; }
                set { xExtent = value; }
            }
        }

        #endregion

        #region Variables for Online Search
        /// <summary>
        /// This class encapsulates the individual search result item.
        /// </summary>
        /// <remarks></remarks>
        public class OnlineSearchItem
        {
            /// <summary>
            /// This class encapsulates the individual search result item.
            /// </summary>
            /// <remarks></remarks>
            public OnlineSearchItem()
            {
                // Lists start empty so that a response without tags or keywords does not leave
                // them null.
                xTypeKeywords = new List<string>();
                xTags = new List<string>();
                // Two empty slots, one for each corner pair [x, y], filled from the JSON extent,
                // for example [[minx, miny], [maxx, maxy]].
                xExtent = new double[2][];
            }

            private string xID;
            /// <summary>
            /// ID of the search result (i.e GUID)
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string ID
            {
                get { return xID; }
                set { xID = value; }
            }

            private string xItem;
            /// <summary>
            /// Item field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Item
            {
                get { return xItem; }
                set { xItem = value; }
            }

            private string xItemType;
            /// <summary>
            /// ItemType field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string ItemType
            {
                get { return xItemType; }
                set { xItemType = value; }
            }

            private string xOwner;
            /// <summary>
            /// Owner field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Owner
            {
                get { return xOwner; }
                set { xOwner = value; }
            }

            private string xUploaded;
            /// <summary>
            /// Uploaded field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Uploaded
            {
                get { return xUploaded; }
                set { xUploaded = value; }
            }

            private string xGUID;
            /// <summary>
            /// GUID field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string GUID
            {
                get { return xGUID; }
                set { xGUID = value; }
            }

            private string xName;
            /// <summary>
            /// Name field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Name
            {
                get { return xName; }
                set { xName = value; }
            }

            private string xTitle;
            /// <summary>
            /// Title field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Title
            {
                get { return xTitle; }
                set { xTitle = value; }
            }

            private string xType;
            /// <summary>
            /// Type field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Type
            {
                get { return xType; }
                set { xType = value; }
            }

            private List<string> xTypeKeywords;
            /// <summary>
            /// Type Keywords of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public List<string> TypeKeywords
            {
                get { return xTypeKeywords; }
                set { xTypeKeywords = value; }
            }

            private string xDescription;
            /// <summary>
            /// Description of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Description
            {
                get { return xDescription; }
                set { xDescription = value; }
            }
            
            private List<string> xTags;
            /// <summary>
            /// Tags of the search result item
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public List<string> Tags
            {
                get { return xTags; }
                set { xTags = value; }
            }
         
            private string xSnippet;
            /// <summary>
            /// Snippet of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Snippet
            {
                get { return xSnippet; }
                set { xSnippet = value; }
            }

            private string xThumbnail;
            /// <summary>
            /// Thumbnail image of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Thumbnail
            {
                get { return xThumbnail; }
                set { xThumbnail = value; }
            }

            private double[][] xExtent;
            /// <summary>
            /// Extent of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public double[][] Extent
            {
                get { return xExtent; }
                set { xExtent = value; }
            }

            private string xLastModified;
            /// <summary>
            /// Last Modified field of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string LastModified
            {
                get { return xLastModified; }
                set { xLastModified = value; }
            }

            private string xSpatialReference;
            /// <summary>
            /// Spatial Reference of the search result
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string SpatialReference
            {
                get { return xSpatialReference; }
                set { xSpatialReference = value; }
            }

            private string xLicenseInfo;
            /// <summary>
            /// License Information
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string LicenseInfo
            {
                get { return xLicenseInfo; }
                set { xLicenseInfo = value; }
            }

            private string xAccessInformation;
            /// <summary>
            /// Access Information (Credits)
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string AccessInformation
            {
                get { return xAccessInformation; }
                set { xAccessInformation = value; }
            }

            private string xSize;
            /// <summary>
            /// Size of the result item.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Size
            {
                get { return xSize; }
                set { xSize = value; }
            }

            private string xAvgRating;
            /// <summary>
            /// The average rating of this item.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string AvgRating
            {
                get { return xAvgRating; }
                set { xAvgRating = value; }
            }

            private string xNumRatings;
            /// <summary>
            /// The number of ratings for this item.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string NumRatings
            {
                get { return xNumRatings; }
                set { xNumRatings = value; }
            }

            private string xNumViews;
            /// <summary>
            /// The number of views for the item.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string NumViews
            {
                get { return xNumViews; }
                set { xNumViews = value; }
            }

            private string xURL;
            /// <summary>
            /// The Esri URL.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string URL
            {
                get { return xURL; }
                set { xURL = value; }
            }
        }

        /// <summary>
        /// This class represents a online search response result.
        /// </summary>
        /// <remarks></remarks>
        public class OnlineSearchResponse
        {
            private string xQuery;
            /// <summary>
            /// Query string.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string Query
            {
                get { return xQuery; }
                set { xQuery = value; }
            }

            private int xTotal;
            /// <summary>
            /// The number of total search hits.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public int Total
            {
                get { return xTotal; }
                set { xTotal = value; }
            }

            private int xStart;
            /// <summary>
            /// The starting search item count.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public int Start
            {
                get { return xStart; }
                set { xStart = value; }
            }

            private int xNum;
            /// <summary>
            /// The total result hits number.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public int Num
            {
                get { return xNum; }
                set { xNum = value; }
            }

            private int xNextStart;
            /// <summary>
            /// The total number of hits to show in this page.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public int NextStart
            {
                get { return xNextStart; }
                set { xNextStart = value; }
            }
            private List<OnlineSearchItem> xResults;
            /// <summary>
            /// A list of search items.
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public List<OnlineSearchItem> Results
            {
                get { return xResults; }
                set { xResults = value; }
            }
        }
        #endregion

        /// <summary>
        /// Analysis Default Search Fields
        /// </summary>
        /// <remarks></remarks>
        public static readonly string[] DEFAULT_SEARCH_FIELDS_HYBRID = { SearchCoreUtil.TITLE, SearchCoreUtil.NAME, SearchCoreUtil.TAGS, SearchCoreUtil.SNIPPET, SearchCoreUtil.DESCRIPTION, SearchCoreUtil.CATALOGPATH, SearchCoreUtil.ACCESSINFORMATION };

        /// <summary>
        /// Analysis Default Search Fields
        /// </summary>
        /// <remarks></remarks>
        public static readonly string[] DEFAULT_SEARCH_FIELDS_OR_AND = { SearchCoreUtil.TITLE, SearchCoreUtil.NAME, SearchCoreUtil.TAGS, SearchCoreUtil.SNIPPET, SearchCoreUtil.DESCRIPTION, SearchCoreUtil.CATALOGPATH, SearchCoreUtil.DATE, SearchCoreUtil.ACCESSINFORMATION, SearchCoreUtil.SPATIALREFERENCE, SearchCoreUtil.TYPEINFO, SearchCoreUtil.TYPE, SearchCoreUtil.TYPEKEYWORDS };

        /// <summary>
        /// The Search Debug directory name
        /// </summary>
        /// <remarks></remarks>
        public static string _debugSearchLogFolder = SearchCoreUtil.GetDefaultSearchIndexPath() + "DebugSearchLog";

        /// <summary>
        /// Gets the bcrypt fips algorithm mode.
        /// </summary>
        /// <returns></returns>
        [DllImport("bcrypt.dll")]
        public static extern uint BCryptGetFipsAlgorithmMode([MarshalAs(UnmanagedType.U1)] out bool pfEnabled);

        /// <summary>
        /// Detemines if the cryptography should be set to FIPS compliant or not.
        /// If the FipsAlgorithmPolicy flag is set in the registry then FIPSCompliant should be set to true.
        /// Otherwise it is setted to the return value of the BCryptGetFipsAlgorithmMode() method.
        /// </summary>
        /// <remarks></remarks>
        public static void SetLuceneCryptographyFIPSCompliant()
        {
            // Any failure in the registry read or the native call is logged, and the Lucene
            // setting is left as it was.
            try
            {
                bool isFipsCompliant = false;

                RegistryKey localMachineKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Lsa");
                // The registry value is read only when both the key and the value exist.
                // Convert.ToBoolean turns a DWORD of 1 into true and 0 into false.
                if (null != localMachineKey && null != localMachineKey.GetValue("FIPSAlgorithmPolicy"))
                    isFipsCompliant = Convert.ToBoolean(localMachineKey.GetValue("FIPSAlgorithmPolicy"));

                // If the FipsAlgorithmPolicy flag is true (set in the registry to 1) then set FIPSCompliant to true and return.
                // otherwise we will need to check the value of the BCryptGetFipsAlgorithmMode() method
                if (isFipsCompliant)
                {
                    SupportClass.Cryptography.FIPSCompliant = isFipsCompliant;
                    return;
                }

                bool isFipsEnabled = false;
                // Check the return value of BCryptGetFipsAlgorithmMode()
                BCryptGetFipsAlgorithmMode(out isFipsEnabled); 

                // FIPSCompliant is only ever set to true here, never cleared, so an earlier true
                // setting survives.
                if (isFipsEnabled)
                    SupportClass.Cryptography.FIPSCompliant = isFipsEnabled;
            }
            catch (Exception ex)
            {
                LogTraceException(ex.Message);
            }
        }

        /// <summary>
        /// Log the exceptions
        /// </summary>
        /// <param name="exception"></param>
        /// <remarks></remarks>
        public static void LogTraceException(string exception)
        {
            // Logging is opt-in: nothing is written unless the DebugSearchLog folder already
            // exists, and this method never creates it.
            if (!Directory.Exists(_debugSearchLogFolder)) return;

            if (String.IsNullOrEmpty(exception))
                exception = "";
            DateTime dtTime = DateTime.Now;
            StackTrace st = new StackTrace(true);
            // Frame 1 is the caller of this method, so the log line names the method that caught
            // the error, not LogTraceException.
            StackFrame frame = st.GetFrame(1);

            // Each entry is one comma-separated line: date, time, message, method, file and line.
            // File and line are filled in only when debug symbols are present.
            string logInfo = String.Format("{0}, {1}, {2}, {3}, {4}, {5}\n",
                dtTime.ToShortDateString(), dtTime.ToShortTimeString(), exception, frame.GetMethod().Name, frame.GetFileName(), frame.GetFileLineNumber());
            string searchLog = _debugSearchLogFolder + "\\SearchLog.txt";
            // FileMode.Append creates SearchLog.txt on the first write and adds to it after that.
            StreamWriter sw = new StreamWriter(new FileStream(searchLog, FileMode.Append));
            using (sw)
            {
                sw.WriteLine(logInfo);
            }
        }

        /// <summary>
        /// This method parses the search text and if successful, returns search query
        /// String. Otherwise returns empty string.
        /// </summary>
        /// <param name="text">text to be parsed</param>
        /// <remarks></remarks>
        public static string ParseText(string text)
        {
            if (String.IsNullOrEmpty(text))
                return "";

            Query luceneQuery = null;
            try
            {
                // The parse searches the title field only, uses AND between terms and allows a
                // leading * or ?. For example, "river basin" comes back as "+title:river
                // +title:basin".
                MultiFieldQueryParser parser = new MultiFieldQueryParser(new string[] { TITLE }, new StandardAnalyzer());
                parser.SetDefaultOperator(QueryParser.AND_OPERATOR);

                parser.SetAllowLeadingWildcard(true);

                // StandardAnalyzer drops English stop words, so text made only of stop words can
                // give an empty query string.
                luceneQuery = parser.Parse(text);
                if (luceneQuery == null) return "";
            }
            catch (Exception ex)
            {
                // Text that is not valid Lucene syntax, such as an unbalanced parenthesis, is
                // logged and gives "".
                SearchCoreUtil.LogTraceException(ex.Message);
                return "";
            }

            return luceneQuery.ToString();
        }

        /// <summary>
        /// Create a CatalogItem instance based on the given XML file.
        /// </summary>
        /// <param name="docFile">Given CatalogItem information XML file</param>
        /// <returns>CatalogItem instance</returns>
        /// <remarks></remarks>
        public static CatalogItem GetCatalogItem(string docFile)
        {
            CatalogItem ci = null;
            XmlDocument doc = new XmlDocument();
            // Turning the resolver off stops the document from fetching external DTDs or entities.
            doc.XmlResolver = null;
            // Load sits outside the try block, so a missing or malformed file throws to the
            // caller, while a deserialize failure gives null.
            doc.Load(docFile);
            // The text is parsed a second time from memory so that the serializer reads it through
            // a reader that also has no resolver.
            XmlTextReader reader = new XmlTextReader(new StringReader(doc.InnerXml));
            reader.XmlResolver = null;

            try
            {
                //1. Create a XmlSerializer object for the CatalogItem type.
                XmlSerializer deserializer = new XmlSerializer(typeof(CatalogItem));
                //2. Use the Deserialize method to restore the object's state
                ci = (CatalogItem)deserializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return ci;
        }

        /// <summary>
        /// Reading synonyms from a xml file.
        /// </summary>
        /// <param name="text">target word</param>
        /// <param name="xmlFile">specific file</param>
        /// <returns>A string array containing all the synonyms of target word</returns>
        /// <remarks></remarks>
        public static string[] ReadSynonymsFromXml(string text, string xmlFile, string WordsXmlElementPath, string SynonymsXmlElementPath)
        {
            List<string> synonyms = new List<string>();

            XmlTextReader xmlReader = new XmlTextReader(xmlFile);
            // Turning the resolver off stops the document from fetching external DTDs or entities.
            xmlReader.XmlResolver = null;
            XmlDocument axlDoc = new XmlDocument();
            axlDoc.Load(xmlReader);
            xmlReader.Close();

            // An empty word returns every synonym in the file, lower-cased and untrimmed.
            if (String.IsNullOrEmpty(text))
            {
                //show all synonyms if text is empty.
                XmlNodeList synonymsList = axlDoc.SelectNodes(SynonymsXmlElementPath);
                foreach (var item in synonymsList)
                {
                    XmlNode synonym = (XmlNode)item;
                    synonyms.Add(synonym.InnerText.ToLower());
                }

                return synonyms.ToArray();
            }

            XmlNodeList wordList = axlDoc.SelectNodes(WordsXmlElementPath);

            if (wordList == null)
                return synonyms.ToArray();

            foreach (XmlNode word in wordList)
            {
                // Matching ignores case and surrounding spaces in the stored word. The word
                // element must be followed directly by its synonyms element.
                if (word.InnerText.Trim().ToLower() == text.ToLower())
                {
                    XmlNodeList synonymsList = word.NextSibling.ChildNodes;

                    foreach (var item in synonymsList)
                    {
                        XmlNode synonym = (XmlNode)item;
                        synonyms.Add(synonym.InnerText.Trim().ToLower());
                    }
                }
            }
            // List.Remove drops only the first empty entry.
            synonyms.Remove("");
            return synonyms.ToArray();
        }

        /// <summary>
        /// Save user typed-in word and matched synonyms to specific xml.
        /// </summary>
        /// <param name="text">user typed-in word</param>
        /// <param name="xmlFile">specified xml</param>
        /// <param name="synonymslist">target synonyms</param>
        /// <remarks></remarks>
        public static void SaveSynonymsToXml(string text, string xmlFile, string WordsXmlElementPath, string SynonymsXmlElementPath, string[] synonymslist)
        {
            XmlTextReader xmlReader = new XmlTextReader(xmlFile);
            xmlReader.XmlResolver = null;
            XmlDocument axlDoc = new XmlDocument();
            axlDoc.Load(xmlReader);
            xmlReader.Close();

            XmlNodeList wordList = axlDoc.SelectNodes(WordsXmlElementPath);

            if (wordList == null) return;

            foreach (XmlNode word in wordList)
            {
                //if the user typed in word exists in specified xml, then modify the xml.
                if (word.InnerText.ToLower() == text.ToLower())
                {
                    // The old synonyms element is removed and a new one is appended to the same
                    // word element, so a word keeps one synonyms list, now placed last.
                    word.ParentNode.RemoveChild(word.NextSibling);//remove prev useless synonyms.
                    XmlNode newElem = axlDoc.CreateNode("element", "synonyms", "");
                    foreach (var item in synonymslist)
                    {
                        string synonym = item;
                        XmlNode newChile = axlDoc.CreateNode("element", "synonym", "");
                        newChile.InnerText = synonym;
                        newElem.AppendChild(newChile);
                    }
                    // The new list is appended to the word's parent, the word element, whose first
                    // child is the id node.
                    word.ParentNode.AppendChild(newElem);

                    XmlTextWriter writer1 = new XmlTextWriter(xmlFile, Encoding.UTF8);
                    writer1.Formatting = System.Xml.Formatting.Indented;
                    axlDoc.Save(writer1);
                    writer1.Close();
                    return;
                }
            }

            //if it does not exist, then add to specified xml.
            XmlElement root = axlDoc.DocumentElement;//root elem is <words>
            XmlNode wordNode = axlDoc.CreateNode("element", "word", "");
            root.AppendChild(wordNode);
            XmlNode id = axlDoc.CreateNode("element", "id", "");
            id.InnerText = text;
            wordNode.AppendChild(id);

            XmlNode synonymsNode = axlDoc.CreateNode("element", "synonyms", "");
            foreach (var item in synonymslist)
            {
                string synonym = item;
                XmlNode newChile = axlDoc.CreateNode("element", "synonym", "");
                newChile.InnerText = synonym;
                synonymsNode.AppendChild(newChile);
            }
            wordNode.AppendChild(synonymsNode);

            // This path saves with XmlDocument.Save, while the update path above uses an indented
            // UTF-8 writer.
            axlDoc.Save(xmlFile);
        }

        /// <summary>
        /// Remove a specified word from xml file.
        /// </summary>
        /// <param name="text">specified word</param>
        /// <param name="xmlFile">where to remove the word</param>
        /// <remarks></remarks>
        public static void RemoveWordFromXml(string text, string xmlFile, string WordsXmlElementPath)
        {
            XmlTextReader xmlReader = new XmlTextReader(xmlFile);
            xmlReader.XmlResolver = null;
            XmlDocument axlDoc = new XmlDocument();
            axlDoc.Load(xmlReader);
            xmlReader.Close();

            XmlNodeList wordList = axlDoc.SelectNodes(WordsXmlElementPath);

            if (wordList == null)
                return;

            //if the user typed in word exists in specified xml, then modify the xml.
            foreach (XmlNode word in wordList)
            {
                // The id node matches, so removing its parent drops the whole word entry, synonyms
                // included. Only the first match is removed.
                if (word.InnerText.ToLower() == text.ToLower())
                {
                    word.ParentNode.ParentNode.RemoveChild(word.ParentNode);

                    //save
                    XmlTextWriter writer1 = new XmlTextWriter(xmlFile, Encoding.UTF8);
                    writer1.Formatting = System.Xml.Formatting.Indented;
                    axlDoc.Save(writer1);
                    writer1.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Get file path of Updated Synonyms
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetUserDefinedSynonymsFile()
        {
            // The file lives under the per-user search index folder, inside Synonyms\UserDefined.
            string User_Synonyms_File = SearchCoreUtil.GetDefaultSearchIndexPath() + @"\Synonyms\UserDefined\UserDefinedSynonyms.xml";
            if (File.Exists(User_Synonyms_File))
                return User_Synonyms_File;

            #region created the files if not existing

            // CreateDirectory does nothing if the folder is already there, and it creates any
            // missing parent folders.
            Directory.CreateDirectory(SearchCoreUtil.GetDefaultSearchIndexPath() + @"\Synonyms\UserDefined");

            try
            {
                XmlTextWriter syns = new XmlTextWriter(User_Synonyms_File, Encoding.UTF8);
                syns.Formatting = System.Xml.Formatting.Indented;
                // This seeds the file with one word entry that holds an id and two synonym
                // placeholders. The read, save and remove methods rely on this word, id, synonyms
                // shape.
                syns.WriteStartDocument();                                //doc begin.
                syns.WriteStartElement("words");                         //root elem
                syns.WriteStartElement("word");                           //first word begin.
                syns.WriteStartElement("id");
                syns.WriteComment("Type word here");
                syns.WriteEndElement();                                    //id end.
                syns.WriteStartElement("synonyms");
                syns.WriteStartElement("synonym");                       //the first synonym.
                syns.WriteComment("Type word synonyms here");
                syns.WriteEndElement();                                    //synonym1 end.
                syns.WriteStartElement("synonym");                       //the second synonym.
                syns.WriteComment("Type word synonyms here");
                syns.WriteEndElement();                                    //synonym2 end.
                syns.WriteEndElement();                                    //synonyms end.
                syns.WriteEndElement();                                    //first word end.
                syns.WriteEndElement();                                    //root elem end.
                syns.WriteEndDocument();                                //doc end.
                syns.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            #endregion

            // The path is returned even if the writer failed, so the file may not exist.
            return User_Synonyms_File;
        }

        /// <summary>
        /// Generate temporary file names based on the current processor ID.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetTempUniqueFileName()
        {
            // Temp files are grouped in a folder named after the process id, so cleanup can tell
            // this process's files from those left by others.
            int processId = Process.GetCurrentProcess().Id; // Explorer process ID
            string tempFolder = Path.GetTempPath() + @"E3\" + ESRI_SEARCH_TEMP + processId.ToString();
            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);
            // A new GUID per call keeps names unique inside the folder. Only the path is made
            // here, and no file is created.
            string uniqueFileName = tempFolder + @"\" + Guid.NewGuid().ToString() + ".tmp";

            return uniqueFileName;
        }

        /// <summary>
        /// Clear the search temp history.
        /// </summary>
        /// <remarks></remarks>
        public static void ClearSearchTempHistory()
        {
            try
            {
                int processId = Process.GetCurrentProcess().Id; // Explorer process ID
                string tempFolder = Path.GetTempPath() + @"E3\" + ESRI_SEARCH_TEMP + processId.ToString();
                // This process's folder is deleted first. If it does not exist, the exception
                // skips the sweep of other folders below.
                Directory.Delete(tempFolder, true);

                // Clean temp files from all other hanging executables
                string[] tempFolders = Directory.GetDirectories(Path.GetTempPath() + @"\E3\", @"*" + ESRI_SEARCH_TEMP + @"*", System.IO.SearchOption.TopDirectoryOnly);
                if (tempFolders.Length > 0)
                    ClearHangingSearchTempFolders(tempFolders);
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }
        }

        /// <summary>
        /// Check whether an ArcGIS application process with the given id is running.
        /// </summary>
        /// <param name="processId"></param>
        /// <remarks></remarks>
        public static Boolean FindArcGISAppProcessById(string processId)
        {
            Boolean bFound = false;

            if (String.IsNullOrEmpty(processId))
                return bFound;

            Process[] myProcesses = Process.GetProcesses();

            string processName = string.Empty;
            foreach (Process process in myProcesses)
            {
                processName = process.ProcessName.ToLower();

                // Names are compared in lower case and without an extension, as
                // Process.ProcessName gives them.
                if (processName == "arcmap" || processName == "arcglobe" || processName == "arccatalog" || processName == "arcscene")
                {
                    if (process.Id.ToString() == processId)
                        return true;
                }
            }

            return bFound;
        }

        /// <summary>
        /// Clear the abnormal search temp history.
        /// </summary>
        /// <param name="directories"></param>
        /// <remarks></remarks>
        public static void ClearHangingSearchTempFolders(string[] directories)
        {
            try
            {
                string tempFolder = Path.GetTempPath() + @"E3\" + ESRI_SEARCH_TEMP;
                string strProcessId = string.Empty;

                // This works on absolute folder paths. The text after the shared prefix is taken
                // to be a process id.
                foreach (string directory in directories)
                {
                    // Step 1: look for folders with the search temp name   
                    if (!directory.StartsWith(tempFolder))
                        continue;
                    // The prefix must match exactly. Folders whose path is built in another form
                    // are passed over.
                    strProcessId = directory.Replace(tempFolder, "");
                    if (string.IsNullOrEmpty(strProcessId))
                        continue;

                    // Step 2: Extract the procID from the end of the folder name   
                    // Step 3: If process id is inactive (i.e., inactive executable)   
                    //-- then delete the directory and its contents   
                    if (FindArcGISAppProcessById(strProcessId))
                        continue;

                    Directory.Delete(tempFolder + strProcessId, true);
                }
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }
        }

        /// <summary>
        /// Get all the CatalogItem instances on a given page number.
        /// </summary>
        /// <param name="catalogItems">A list of found CatalogItem instances</param>
        /// <param name="pageNum">The given page number</param>
        /// <param name="maxItemsPerPage">Max number of search hits per page</param>
        /// <returns>ArrayList which contains CatalogItem instances on the given page</returns>
        /// <remarks></remarks>
        public static ArrayList SetCatalogItemsOnPage(ArrayList catalogItems, double pageNum, int maxItemsPerPage)
        {
            ArrayList catalogList = new ArrayList();
            // pageNum is truncated to an int, so 2.9 counts as page 2.
            int iStartItemsCount = (int)pageNum;
            int iStartItem = 0;
            int iEndItem = catalogItems.Count;

            // The page count is rounded up. For 23 items at 10 per page, pages = 3 and the last
            // page holds 23 % 10 = 3 items.
            int iMaxPageNumber = (int)Math.Ceiling(((double)catalogItems.Count / maxItemsPerPage));
            int iItemsPerLastPage = catalogItems.Count % maxItemsPerPage;

            // A page number of 0, a negative one, or one past the last page leaves the range at
            // 0..Count, so every item is returned.
            if (iStartItemsCount > 0 && iStartItemsCount <= iMaxPageNumber)
            {
                // Pages are 1-based. In the 23-item example, page 2 gives items 10..19 and page 3
                // gives 20..22.
                iStartItem = iStartItemsCount * maxItemsPerPage - maxItemsPerPage;
                // When the count divides evenly, for example 20 items at 10 per page, the
                // remainder is 0 and the last page takes a full maxItemsPerPage.
                iEndItem = (iStartItemsCount == iMaxPageNumber && (iItemsPerLastPage > 0)) ? iStartItem + iItemsPerLastPage : iStartItem + maxItemsPerPage;
            }

            for (int i = iStartItem; i < iEndItem; i++)
                catalogList.Add(catalogItems[i]);

            return catalogList;
        }

        /// <summary>
        /// This method converts an arrayList of CatalogItem objects to a xml string.
        /// </summary>
        /// <param name="retArray"></param>
        /// <param name="pageNum">The given page number</param>
        /// <param name="bIsRemoteSearch">is a remote search</param>
        /// <param name="maxItemsPerPage">Max number of search hits per page</param>
        /// <returns>If converts successfully, returns the temp file path of the xml.
        /// Otherwise, an empty string.</returns>
        /// <remarks></remarks>
        public static string ArrayList2Xml(ArrayList retArray, double pageNum, bool bIsRemoteSearch, int maxItemsPerPage)
        {
            string dummyThumbPath = SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "DummyThumbnail.png";
            string strFileName = SearchCoreUtil.GetTempUniqueFileName();

            try
            {
                XmlTextWriter writer1 = new XmlTextWriter(strFileName, Encoding.UTF8);
                writer1.Formatting = System.Xml.Formatting.Indented;
                writer1.WriteStartDocument();
                writer1.WriteStartElement("CatalogItems");

                // This is the same page window as SetCatalogItemsOnPage. The two must stay in
                // step, or the list and the written XML would hold different items.
                int iStartItemsCount = (int)pageNum;
                int iStartItem = 0;
                int iEndItem = retArray.Count;

                // The same rounding up applies: 45 items at 10 per page give 5 pages, and the 5th
                // holds 5 items.
                int iMaxPageNumber = (int)Math.Ceiling(((double)retArray.Count / maxItemsPerPage));
                int iItemsPerLastPage = retArray.Count % maxItemsPerPage;

                if (iStartItemsCount > 0 && iStartItemsCount <= iMaxPageNumber)
                {
                    iStartItem = iStartItemsCount * maxItemsPerPage - maxItemsPerPage;
                    iEndItem = (iStartItemsCount == iMaxPageNumber && (iItemsPerLastPage > 0)) ? iStartItem + iItemsPerLastPage : iStartItem + maxItemsPerPage;
                }

                for (int i = iStartItem; i < iEndItem; i++)
                {
                    CatalogItem item = (CatalogItem)retArray[i];

                    writer1.WriteStartElement("CatalogItem");

                    writer1.WriteElementString(SearchCoreUtil.GUID, item.Guid);
                    writer1.WriteElementString(SearchCoreUtil.NAME, item.Name);
                    writer1.WriteElementString(SearchCoreUtil.TITLE, item.Title);
                    //Store the Url decoded CatalogPath for future use.
                    string strTemp = item.CatalogPath;
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        // A catalog path wrapped in single quotes has them stripped before
                        // URL-decoding, so "'C%3A%5Cdata'" is written as C:\data. A path of
                        // exactly one quote character also passes this test and becomes empty.
                        if ((strTemp[0] == '\'') && (strTemp[strTemp.Length - 1] == '\''))
                            strTemp = strTemp.Substring(1, strTemp.Length - 2);
                    }
                    writer1.WriteElementString(SearchCoreUtil.CATALOGPATH, HttpUtility.UrlDecode(strTemp));

                    writer1.WriteElementString(SearchCoreUtil.TYPE, item.Type);
                    writer1.WriteElementString(SearchCoreUtil.TYPEINFO, item.TypeInfo);
                    writer1.WriteElementString(SearchCoreUtil.TYPEKEYWORDS, item.TypeKeywords);
                    writer1.WriteElementString(SearchCoreUtil.TAGS, item.Tags);
                    writer1.WriteElementString(SearchCoreUtil.SNIPPET, item.Snippet);
                    writer1.WriteElementString(SearchCoreUtil.ACCESSINFORMATION, item.AccessInformation);
                    writer1.WriteElementString(SearchCoreUtil.DESCRIPTION, item.Description);
                    writer1.WriteElementString(SearchCoreUtil.DATE, item.Date);
                    writer1.WriteElementString(SearchCoreUtil.SPATIALREFERENCE, item.SpatialReference);
                    writer1.WriteElementString(SearchCoreUtil.EXTENT, item.Extent);
                    writer1.WriteElementString(SearchCoreUtil.MINSCALE, item.MinScale);
                    writer1.WriteElementString(SearchCoreUtil.MAXSCALE, item.MaxScale);
                    writer1.WriteElementString(SearchCoreUtil.OWNER, item.Owner);
                    writer1.WriteElementString(SearchCoreUtil.AVGRATING, item.AvgRating);
                    writer1.WriteElementString(SearchCoreUtil.NUMRATINGS, item.NumRatings);
                    writer1.WriteElementString(SearchCoreUtil.NUMVIEWS, item.NumViews);


                    //ISSUE: need to process the chracters, otherwise will cause XML exception.
                    string thumbString = System.Security.SecurityElement.Escape(item.Thumbnail);
                    // The thumbnail is written as an empty element carrying a src attribute, not
                    // as element text. Readers must look for the attribute, not for InnerText.
                    writer1.WriteRaw("<" + SearchCoreUtil.THUMBNAIL + " src=\""
                        + thumbString + "\"" + "/>");

                    writer1.WriteEndElement();
                }
                writer1.WriteEndElement(); // close out the 'CatalogItems' element
                writer1.WriteEndDocument();
                writer1.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            // The path is returned even when writing failed. The file may then be missing or
            // partly written.
            return strFileName;
        }

        /// <summary>
        /// This method transforms the search xml string to display in HTML browser control
        /// using xslt.
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="xsltFile"></param>
        /// <param name="argsList"></param>
        /// <returns>Returns the location of the temp .html file if successful, otherwise
        /// returns null.</returns>
        /// <remarks></remarks>
        public static string TransformXml2Html(string xmlFile, string xsltFile, XsltArgumentList argsList)
        {
            string newFilePathName = "";

            try
            {
                // The input is read as a read-only XPath document, which the transform needs,
                // instead of an editable DOM.
                XPathDocument xmlDoc = new XPathDocument(xmlFile);

                StringWriter output = new StringWriter();
                XslCompiledTransform xslTran = new XslCompiledTransform();
                XsltSettings settings = new XsltSettings();
                // Script blocks and the document() function are switched on, so the stylesheet can
                // run embedded code and load other files.
                settings.EnableScript = true;
                settings.EnableDocumentFunction = true;
                xslTran.Load(xsltFile, settings, null);

                xslTran.Transform(xmlDoc, argsList, output);

                string newFileHtml = SearchCoreUtil.GetTempUniqueFileName();

                // The GUID name is reused with an .htm extension. File.Delete on the .tmp name
                // does nothing when no such file exists.
                newFilePathName = newFileHtml.Replace(".tmp", ".htm");
                File.Delete(newFileHtml);

                // Append creates the file, and the GUID name keeps it new, so nothing is added to
                // an older page.
                StreamWriter writer = new StreamWriter(new FileStream(newFilePathName, FileMode.Append), Encoding.UTF8);
                writer.Write(output.ToString());
                writer.Close();
                output.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            // On failure this returns "", not null.
            return newFilePathName;
        }

        /// <summary>
        /// This method transforms the search xml string to display in HTML browser control
        /// using xslt.
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="argsList"></param>
        /// <returns>Returns the location of the temp .html file if successful, otherwise
        /// returns null.</returns>
        /// <remarks></remarks>
        public static string TransformXmlDoc2Html(XmlDocument xmlDoc, XsltArgumentList argsList)
        {
            // The stylesheet is always CatalogItem.xslt from the install folder. Callers only pass
            // in the parameters.
            string xsltFile = SearchCoreUtil.GetDefaultStyleSheetPath();
            string newFilePathName = "";

            try
            {
                StringWriter output = new StringWriter();

                XslCompiledTransform xslTran = new XslCompiledTransform();
                XsltSettings settings = new XsltSettings();
                settings.EnableScript = true;
                settings.EnableDocumentFunction = true;
                xslTran.Load(xsltFile, settings, null);

                xslTran.Transform(xmlDoc, argsList, output);

                string newFileHtml = SearchCoreUtil.GetTempUniqueFileName();

                newFilePathName = newFileHtml.Replace(".tmp", ".htm");
                File.Delete(newFileHtml);

                StreamWriter writer = new StreamWriter(new FileStream(newFilePathName, FileMode.Append), Encoding.UTF8);
                writer.Write(output.ToString());
                writer.Close();
                output.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return newFilePathName;
        }

        /// <summary>
        /// Get search index path.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetDefaultSearchIndexPath()
        {
            // An empty product string gives a path with no product folder, ending in
            // ESRI\SearchIndex\.
            string strProductVersion = GetActiveProduct();
            if (string.IsNullOrEmpty(strProductVersion))
                strProductVersion = "";

            // An example result is <LocalAppData>\ESRI\<product name + version>\SearchIndex\. The
            // name and version are joined with no separator.
            string strIndexPath = SearchCoreUtil.GetESRIApplicationDataFolder() + strProductVersion + SearchCoreUtil.SEARCH_INDEX_FOLDER;
            return strIndexPath;
        }

        /// <summary>
        /// Get ArcGIS installation root folder.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetArcGISInstallDir()
        {
            string installDir = global::ESRI.ArcGISExplorer.Internal.Environment.InstallFolder;
            // A single trailing backslash is removed, so constants that begin with a backslash
            // join without doubling it.
            int index = installDir.LastIndexOf(@"\");
            if (index == installDir.Length - 1)
                installDir = installDir.Substring(0, installDir.Length - 1);

            return installDir;
        }

        /// <summary>
        /// Get Esri application data folder.
        /// </summary>
        /// <returns>String, which represents ESRI Application data folder.</returns>
        /// <remarks></remarks>
        public static string GetESRIApplicationDataFolder()
        {
            string strOutStr = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + SearchCoreUtil.ESRI;
            return strOutStr;
        }

        /// <summary>
        /// Get active product name for current ArcGIS explorer
        /// </summary>
        /// <remarks></remarks>
        public static string GetActiveProduct()
        {
            string activeProduct = "";

            string productName = global::ESRI.ArcGISExplorer.Internal.Environment.ProductName;
            string productVersion = global::ESRI.ArcGISExplorer.Internal.Environment.ProductVersion;
            string installFolder = global::ESRI.ArcGISExplorer.Internal.Environment.InstallFolder;

            // Both name and version must be present, or the result is empty.
            if (!String.IsNullOrEmpty(productName) && !String.IsNullOrEmpty(productVersion))
                activeProduct = productName + productVersion;

            return activeProduct;
        }

        /// <summary>
        /// Get default stylesheet path for Search xml file.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetDefaultStyleSheetPath()
        {
            // This is always the English template in the base Templates folder, whatever the UI
            // language.
            string xslFileName = GetArcGISInstallDir() + @"\SearchResources\Templates\CatalogItem.xslt";
            return xslFileName;
        }

        /// <summary>
        /// Get the folder of specific language and country under "SearchResource" folder.
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns>If found, returns the folder, otherwise, returns "" (default: en-US)</returns>
        /// <remarks></remarks>
        public static string GetLanguageCountryFolder(string folderPath)
        {
            try
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
                // An English UI always uses the base SearchResources folder, even if an en
                // subfolder exists.
                if (currentCulture.TwoLetterISOLanguageName == "en")
                {
                    return "";
                }

                String[] subdirectoryEntries = Directory.GetDirectories(folderPath, "*", System.IO.SearchOption.TopDirectoryOnly);

                //EN, EN-US
                foreach (string subdir in subdirectoryEntries)
                {
                    if (subdir.ToLower().EndsWith(@"\" + currentCulture.Name.ToLower()))
                        return currentCulture.Name.ToLower();//en-us
                }

                //EN, EN-US
                foreach (string subdir in subdirectoryEntries)
                {
                    if (subdir.ToLower().EndsWith(@"\" + currentCulture.TwoLetterISOLanguageName.ToLower()))
                        return currentCulture.TwoLetterISOLanguageName.ToLower();//en
                }
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            // An empty result means the caller stays in the base folder.
            return "";
        }

        /// <summary>
        /// Get Synonym index directory, which includes all the synonyms for target word.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetSystemToolIndexFolder()
        {
            string folder = SearchCoreUtil.GetArcGISInstallDir();
            folder = folder + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;
            string langCountryFolder = SearchCoreUtil.GetLanguageCountryFolder(folder);
            // A non-empty language folder is inserted between SearchResources and the index
            // folder, for example ...\SearchResources\de\SysTool_Index.
            if (langCountryFolder.Length > 0)
                folder = folder + langCountryFolder;
            folder = folder + SearchCoreUtil.SYSTOOL_INDEX_FOLDER;
            return folder;
        }

        /// <summary>
        /// Get Synonym index directory, which includes all the synonyms for target word.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetSynonymsFolder()
        {
            string folder = SearchCoreUtil.GetArcGISInstallDir();
            folder = folder + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;
            string langCountryFolder = SearchCoreUtil.GetLanguageCountryFolder(folder);
            // The same language folder rule applies here as in GetSystemToolIndexFolder.
            if (langCountryFolder.Length > 0)
                folder = folder + langCountryFolder;
            folder = folder + SearchCoreUtil.SYNONYMS_FOLDER;
            return folder;
        }

        /// <summary>
        /// This method transforms the search xml string to display in HTML browser control
        /// using xslt.
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns>Returns the location of the temp .html file if successful, otherwise
        /// returns null.</returns>
        /// <remarks></remarks>
        public static string TransformXml(string xmlFile)
        {
            string xsltFile = GetDefaultStyleSheetPath();
            string newFilePathName = "";

            try
            {
                //Load XSLT
                XslTransform xslTran = new XslTransform();
                xslTran.Load(xsltFile);

                //Load XML
                StringWriter output = new StringWriter();

                XPathDocument doc = new XPathDocument(xmlFile);

                xslTran.Transform(doc, null, output);

                string newFileHTML = SearchCoreUtil.GetTempUniqueFileName();

                newFilePathName = newFileHTML.Replace(".tmp", ".htm");
                File.Delete(newFileHTML);

                StreamWriter writer = new StreamWriter(new FileStream(newFilePathName, FileMode.Append), Encoding.UTF8);
                writer.Write(output.ToString());
                writer.Close();
                output.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return newFilePathName;
        }

        /// <summary>
        /// This method transforms the search xml string to display in HTML browser control
        /// using xslt.
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <returns>Returns the location of the temp .html file if successful, otherwise
        /// returns null.</returns>
        /// <remarks></remarks>
        public static string TransformXmlDoc(XmlDocument xmlDoc)
        {
            string xsltFile = GetDefaultStyleSheetPath();
            string newFilePathName = "";

            try
            {
                //Load XSLT
                XslTransform xslTran = new XslTransform();
                xslTran.Load(xsltFile);

                //Load XML
                StringWriter output = new StringWriter();
                xslTran.Transform(xmlDoc, null, output);

                string newFileHTML = GetTempUniqueFileName();

                newFilePathName = newFileHTML.Replace(".tmp", ".htm");
                File.Delete(newFileHTML);

                StreamWriter writer = new StreamWriter(new FileStream(newFilePathName, FileMode.Append), Encoding.UTF8);
                writer.Write(output.ToString());
                writer.Close();
                output.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return newFilePathName;
        }

        /// <summary>
        /// This method retrieves the search hits number from a xml file.
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <returns>Returns the search hits number if successful.Otherwise returns 0.</returns>
        /// <remarks></remarks>
        public static int GetHitsNumberFromFiles(XmlDocument xmlDoc)
        {
            // The count covers every CatalogItem element in the document, not one page.
            XmlNodeList nodeList = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");
            if (nodeList != null)
            {
                return nodeList.Count;
            }

            return 0;
        }

        /// <summary>
        /// Check if the given item type is a container item.
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool IsContainerItem(string itemType)
        {
            //Toolbox, Toolset, Project Workspace, File Geodatabase, Personal Geodatabase,
            //FileGeodatabase Feature Dataset, Persoanl GeodatabaseFeature Dataset, Spatial Database Connection, Spatial Dataset
            if (itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.Toolbox.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.Toolset.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.ProjectWorkspace.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.FileGeodatabase.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.PersonalGeodatabase.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.FileGeodatabaseFeatureDataset.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.PersonalGeodatabaseFeatureDataset.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.SpatialDatabaseConnection.ToLower()) ||
                itemType.Equals(global::ESRI.ArcGISExplorer.SearchCore.Properties.Resources.SDEFeatureDataset.ToLower()))
                return true;

            return false;
        }

        /// <summary>
        /// Read all the found CatalogItems in a XmlDocment object.
        /// </summary>
        /// <param name="xmlDoc">The result XML document</param>
        /// <param name="serverIndexPath">Path of results thumbnails</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList LoadCIsFromFile(XmlDocument xmlDoc, string serverIndexPath)
        {
            ArrayList cis = new ArrayList();

            XmlNodeList nodes = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");
            if (nodes == null)
                return cis;

            String imageFile = string.Empty;

            foreach (XmlNode node in nodes)
            {
                CatalogItem ci = new CatalogItem();
                // Title not mandatory field
                ci.Title = (node.SelectSingleNode(SearchCoreUtil.TITLE) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TITLE).InnerText;

                // Name, Type and TypeKeywords are required here. A CatalogItem without them throws
                // a NullReferenceException.
                ci.Name = node.SelectSingleNode(SearchCoreUtil.NAME).InnerText;
                // CatalogPath 
                ci.CatalogPath = (node.SelectSingleNode(SearchCoreUtil.CATALOGPATH) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.CATALOGPATH).InnerText;
                ci.Snippet = (node.SelectSingleNode(SearchCoreUtil.SNIPPET) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.SNIPPET).InnerText;
                ci.Description = (node.SelectSingleNode(SearchCoreUtil.DESCRIPTION) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.DESCRIPTION).InnerText;
                ci.SpatialReference = (node.SelectSingleNode(SearchCoreUtil.SPATIALREFERENCE) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.SPATIALREFERENCE).InnerText;
                ci.Extent = (node.SelectSingleNode(SearchCoreUtil.EXTENT) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.EXTENT).InnerText;
                // GUID not mandatory
                ci.Guid = (node.SelectSingleNode(SearchCoreUtil.GUID) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.GUID).InnerText;
                //Thumbnails
                imageFile = (node.SelectSingleNode(SearchCoreUtil.THUMBNAIL) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.THUMBNAIL).InnerText;
                if (string.IsNullOrEmpty(imageFile))
                {
                    if (IsContainerItem(ci.Type.ToLower()))
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "EmptyThumbnail.png";
                    else
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "NoThumbnail.png";
                }
                else
                    ci.Thumbnail = serverIndexPath + imageFile;

                ci.Type = node.SelectSingleNode(SearchCoreUtil.TYPE).InnerText;
                ci.TypeInfo = (node.SelectSingleNode(SearchCoreUtil.TYPEINFO) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TYPEINFO).InnerText;
                ci.Tags = (node.SelectSingleNode(SearchCoreUtil.TAGS) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TAGS).InnerText;

                //Temporarily here's all values are mandatory, since we are not able to change sample data.
                ci.TypeKeywords = node.SelectSingleNode(SearchCoreUtil.TYPEKEYWORDS).InnerText;

                cis.Add(ci);
            }

            return cis;
        }

        /// <summary>
        /// Read all the found CatalogItems in a XmlDocment object.
        /// </summary>
        /// <param name="xmlDoc">The result XML document</param>
        /// <param name="serverIndexPath">Path of results thumbnails</param>
        /// <param name="maxItemRequired">Search items required</param>
        /// <param name="startItem">From which item</param>
        /// <param name="iteration">The iteration number</param>
        /// <param name="originalMaxItemRequired">The displayed number of search items per page</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList LoadCIsFromFile(XmlDocument xmlDoc, string serverIndexPath, int maxItemRequired, int startItem, int iteration, int originalMaxItemRequired)
        {
            ArrayList cis = new ArrayList();

            XmlNodeList nodes = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");

            String imageFile = string.Empty;
            int iIdxItem = 1;
            int iCurrent = 1;

            // SelectNodes is used without a null check here, unlike the single-argument overload.
            // The document must therefore be loaded.
            foreach (XmlNode node in nodes)
            {
                //ISSUE: The nodes may not be organized in order, so we need to go through every node one time to find the right one.
                //Should not use LINQ here, hurt performance on large dataset
                if (iIdxItem < (startItem + iteration * originalMaxItemRequired))
                {
                    iIdxItem++;
                    continue;
                }

                CatalogItem ci = new CatalogItem();
                // Title not mandatory field
                ci.Title = (node.SelectSingleNode(SearchCoreUtil.TITLE) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TITLE).InnerText;

                ci.Name = node.SelectSingleNode(SearchCoreUtil.NAME).InnerText;

                // CatalogPath 
                ci.CatalogPath = (node.SelectSingleNode(SearchCoreUtil.CATALOGPATH) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.CATALOGPATH).InnerText;
                ci.Snippet = (node.SelectSingleNode(SearchCoreUtil.SNIPPET) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.SNIPPET).InnerText;
                ci.Description = (node.SelectSingleNode(SearchCoreUtil.DESCRIPTION) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.DESCRIPTION).InnerText;
                ci.SpatialReference = (node.SelectSingleNode(SearchCoreUtil.SPATIALREFERENCE) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.SPATIALREFERENCE).InnerText;
                ci.Extent = (node.SelectSingleNode(SearchCoreUtil.EXTENT) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.EXTENT).InnerText;
                // GUID not mandatory
                ci.Guid = (node.SelectSingleNode(SearchCoreUtil.GUID) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.GUID).InnerText;
                //Thumbnails
                imageFile = (node.SelectSingleNode(SearchCoreUtil.THUMBNAIL) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.THUMBNAIL).InnerText;
                if (string.IsNullOrEmpty(imageFile))
                {
                    if (IsContainerItem(ci.Type.ToLower()))
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "EmptyThumbnail.png";
                    else
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "NoThumbnail.png";
                }
                else
                    ci.Thumbnail = serverIndexPath + imageFile;

                ci.Type = node.SelectSingleNode(SearchCoreUtil.TYPE).InnerText;
                ci.TypeInfo = (node.SelectSingleNode(SearchCoreUtil.TYPEINFO) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TYPEINFO).InnerText;
                ci.Tags = (node.SelectSingleNode(SearchCoreUtil.TAGS) == null) ? string.Empty : node.SelectSingleNode(SearchCoreUtil.TAGS).InnerText;

                //Temporarily here's all values are mandatory, since we are not able to change sample data.
                ci.TypeKeywords = node.SelectSingleNode(SearchCoreUtil.TYPEKEYWORDS).InnerText;

                cis.Add(ci);

                // At most the smaller of maxItemRequired and originalMaxItemRequired items are
                // returned. Asking for 25 with 10 per page stops after 10, and asking for 3 stops
                // after 3.
                int iMaxCIRequired = (maxItemRequired <= originalMaxItemRequired) ? maxItemRequired : originalMaxItemRequired;
                // iCurrent counts only the loaded items, not the skipped ones, so the cap applies
                // to this page alone.
                if (iCurrent == iMaxCIRequired)
                {
                    break;
                }

                iCurrent++;
            }

            return cis;
        }

        /// <summary>
        /// Read all the found ArcGIS Online CatalogItems into a ArrayList object.
        /// </summary>
        /// <param name="strJson">Online search response string</param>
        /// <param name="sortField"></param>
        /// <param name="reverse"></param>
        /// <param name="totalHits"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList LoadCIsFromJson(string strJson, string sortField, bool reverse, out int totalHits)
        {
            ArrayList cis = LoadCIsFromJson(strJson, out totalHits);
            // Sorting happens only after the whole response has been converted, so only this
            // response's items are ordered, not the full hit set.
            if (!string.IsNullOrEmpty(sortField))
                cis = SortResultsByField(cis, sortField, reverse);
            return cis;
        }

        /// <summary>
        /// Read all the found ArcGIS Online CatalogItems into a ArrayList object.
        /// </summary>
        /// <param name="strJson">Online search response string</param>
        /// <param name="totalHits"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList LoadCIsFromJson(string strJson, out int totalHits)
        {
            totalHits = 0;
            ArrayList cis = new ArrayList();

            //Step 1. Get server address.
            string strURL = SearchCoreUtil.GetArcGISOnlineURL();

            //Read JSON, serialize it to ArcGIS Online search response.
            JavaScriptSerializer ser = new JavaScriptSerializer();
            // JavaScriptSerializer matches JSON keys to property names without regard to case.
            // Keys that have no matching property are ignored.
            OnlineSearchResponse searchResponse = ser.Deserialize<OnlineSearchResponse>(strJson);
            // A response without a results array gives an empty list, and totalHits stays 0.
            if (searchResponse == null || searchResponse.Results == null) return cis;

            // Total is the portal's count of all hits, not the number of items in this response.
            // Callers use it for paging.
            totalHits = searchResponse.Total;
            string strThumbnail = string.Empty, thumbnailURL = string.Empty, token = string.Empty, username = string.Empty;
            // The token comes from the current portal sign-in. If none is found it stays empty and
            // the thumbnail URL is built without a query string.
            GetToken(ref token, ref thumbnailURL, ref username);
            if (!string.IsNullOrEmpty(token))
                token = "?token=" + token;

            foreach (var item in searchResponse.Results)
            {
                CatalogItem ci = new CatalogItem();
                ci.Title = (item.Title == null) ? string.Empty : item.Title;
                ci.Name = (item.Name == null) ? string.Empty : item.Name;
                ci.CatalogPath = string.Empty;
                ci.Snippet = (item.Snippet == null) ? string.Empty : item.Snippet;
                ci.Description = (item.Description == null) ? string.Empty : item.Description;
                // The portal's LicenseInfo goes into AccessInformation, and its AccessInformation
                // goes into Credits. Templates that read these fields depend on this mapping.
                ci.AccessInformation = (item.LicenseInfo == null) ? string.Empty : item.LicenseInfo;
                ci.Credits = (item.AccessInformation == null) ? string.Empty : item.AccessInformation;
                ci.SpatialReference = (item.SpatialReference == null) ? string.Empty : item.SpatialReference;
                ci.Date = string.IsNullOrEmpty(item.Uploaded) ? string.Empty : item.Uploaded;
                //Convert the json object extent into string to store
                string strExtent = string.Empty;
                if (item.Extent != null)
                {
                    foreach (var extent in item.Extent)
                    {
                        // Each corner pair is flattened to "x y ", so [[-120,30],[-110,40]]
                        // becomes "-120 30 -110 40 ". GetDistance and GetItemArea split on spaces,
                        // drop the empty entries and expect exactly these four numbers.
                        strExtent = strExtent + extent.GetValue(0) + " " + extent.GetValue(1) + " ";
                    }
                }
                ci.Extent = strExtent;
                ci.Guid = (item.ID == null) ? string.Empty : item.ID;
                strThumbnail = (item.Thumbnail == null) ? string.Empty : item.Thumbnail;
                if (string.IsNullOrEmpty(strThumbnail))
                {
                    if (IsContainerItem(ci.Type.ToLower()))
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "EmptyThumbnail.png";
                    else
                        ci.Thumbnail = GetArcGISInstallDir() + SearchCoreUtil.ICONS_FOLDER + "NoThumbnail.png";
                }
                else
                    ci.Thumbnail = strURL + "sharing/content/items/" + item.ID + "/info/" + strThumbnail + token;

                ci.Type = (item.Type == null) ? string.Empty : item.Type;
                ci.TypeInfo = string.Empty;

                string strTag = string.Empty;
                foreach (string tag in item.Tags)
                    strTag = strTag + tag + " ";
                // A tag list of "a", "b" becomes "a b " with a trailing space. Word matching on
                // Tags has to allow for that space.
                ci.Tags = (item.Tags == null) ? string.Empty : strTag;

                string strKeyWords = string.Empty;
                foreach (string keyword in item.TypeKeywords)
                    strKeyWords = strKeyWords + keyword + " ";
                ci.TypeKeywords = (item.TypeKeywords == null) ? string.Empty : strKeyWords;

                ci.Item = (item.Item == null) ? string.Empty : item.Item;
                ci.ItemType = (item.ItemType == null) ? string.Empty : item.ItemType;
                ci.Owner = (item.Owner == null) ? string.Empty : item.Owner;
                ci.AvgRating = (item.AvgRating == null) ? string.Empty : item.AvgRating;
                ci.NumRatings = (item.NumRatings == null) ? string.Empty : item.NumRatings;
                ci.NumViews = (item.NumViews == null) ? string.Empty : item.NumViews;
                ci.URL = (item.URL == null) ? string.Empty : item.URL;

                cis.Add(ci);
            }

            return cis;
        }

        /// <summary>
        /// Get all the CatalogItem type keywords.
        /// </summary>
        /// <returns>ArrayList containing all the CatalogItem type keywords</returns>
        /// <remarks></remarks>
        public static ArrayList GetTypeKeywordsFromXML()
        {
            ArrayList typeKeywords = new ArrayList();
            string langFolder = SearchCoreUtil.GetLanguageCountryFolder(SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.SEARCH_RESOURCES_FOLDER);
            // A language folder gets a trailing backslash here, because SCHEMA_FOLDER has no
            // leading one.
            if (langFolder != "")
                langFolder = langFolder + "\\";

            string typeInformationSchemaFile = SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.SEARCH_RESOURCES_FOLDER + langFolder + SCHEMA_FOLDER + "ItemInfoTypes.xml";
            // A missing localized schema falls back to the English copy in the base folder. If
            // that is missing too, an empty list is returned.
            if (!File.Exists(typeInformationSchemaFile))
            {
                //Use ENU version by default.
                typeInformationSchemaFile = SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.SEARCH_RESOURCES_FOLDER + SCHEMA_FOLDER + "ItemInfoTypes.xml";
                if (!File.Exists(typeInformationSchemaFile))
                {
                    LogTraceException("Default English ItemInfoTypes.xml schema file is missing.");

                    return typeKeywords;
                }
            }

            XmlTextReader reader = new XmlTextReader(typeInformationSchemaFile);
            reader.XmlResolver = null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(reader);

            XmlNodeList nodes = xmlDoc.SelectNodes(@"/types/type/DisplayName");

            if (nodes == null)
                return typeKeywords;

            foreach (var node in nodes)
            {
                XmlNode nn = (XmlNode)node;
                // Display names are added first, then keywords. Both are lower-cased, and
                // duplicates are kept.
                typeKeywords.Add(nn.InnerText.ToLower());
            }

            XmlNodeList innerNodes = xmlDoc.SelectNodes(@"/types/type/keywords/keyword");
            if (innerNodes == null)
                return typeKeywords;

            foreach (var node in innerNodes)
            {
                XmlNode nn = (XmlNode)node;
                typeKeywords.Add(nn.InnerText.ToLower());
            }

            return typeKeywords;
        }

        /// <summary>
        /// Get the 'Bin' directory under ArcGIS installation folder
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetBinDirectory()
        {
            // This has no trailing backslash, for example <install>\Bin.
            return GetArcGISInstallDir() + "\\Bin";
        }

        /// <summary>
        /// Generate CatalogItem xml via CatalogItem instance
        /// </summary>
        /// <param name="catalogItem"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GenerateCatalogItemXML(CatalogItem catalogItem)
        {
            string strFileName = SearchCoreUtil.GetTempUniqueFileName();

            try
            {
                XmlTextWriter writer1 = new XmlTextWriter(strFileName, Encoding.UTF8);
                writer1.Formatting = System.Xml.Formatting.Indented;
                writer1.WriteStartDocument();
                writer1.WriteStartElement("CatalogItems");
                writer1.WriteStartElement("CatalogItem");

                //write prop to xml
                writer1.WriteElementString(SearchCoreUtil.GUID, catalogItem.Guid);
                writer1.WriteElementString(SearchCoreUtil.NAME, catalogItem.Name);
                writer1.WriteElementString(SearchCoreUtil.TITLE, catalogItem.Title);
                //Store the Url decoded CatalogPath for future use.
                string strTemp = catalogItem.CatalogPath;
                // This is the same quote stripping and URL-decoding as in ArrayList2Xml, so a
                // single item page sees paths in the same form as a result list.
                if (!string.IsNullOrEmpty(strTemp) && (strTemp[0] == '\'') && (strTemp[strTemp.Length - 1] == '\''))
                    strTemp = strTemp.Substring(1, strTemp.Length - 2);
                writer1.WriteElementString(CATALOGPATH, HttpUtility.UrlDecode(strTemp));

                writer1.WriteElementString(TYPE, catalogItem.Type);
                writer1.WriteElementString(TYPEINFO, catalogItem.TypeInfo);
                writer1.WriteElementString(TYPEKEYWORDS, catalogItem.TypeKeywords);
                writer1.WriteElementString(TAGS, catalogItem.Tags);
                writer1.WriteElementString(SNIPPET, catalogItem.Snippet);
                writer1.WriteElementString(DESCRIPTION, catalogItem.Description);
                writer1.WriteElementString(DATE, catalogItem.Date);
                writer1.WriteElementString(SPATIALREFERENCE, catalogItem.SpatialReference);
                writer1.WriteElementString(EXTENT, catalogItem.Extent);

                //ISSUE: need to process the characters, otherwise will cause XML exception.
                string thumbString = System.Security.SecurityElement.Escape(catalogItem.Thumbnail);
                writer1.WriteRaw("<" + SearchCoreUtil.THUMBNAIL + " src=\""
                    + thumbString + "\"" + "/>");

                writer1.WriteEndElement();
                writer1.WriteEndElement(); // close out the 'CatalogItems' element
                writer1.WriteEndDocument();
                writer1.Close();
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return strFileName;
        }

        /// <summary>
        /// Private method to process special character in Search Asynchronous call
        /// </summary>
        /// <param name="inString"></param>
        /// <param name="specialChars"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private static string ProcessSpecialCharacters(string inString, string specialChars)
        {
            // Every occurrence of the given text gets a backslash in front, for example "(" makes
            // a(b into a\(b.
            string outString = inString.Replace(specialChars, "\\" + specialChars);
            return outString;
        }

        /// <summary>
        /// Get URL Address from a HTML page
        /// </summary>
        /// <param name="htmlPageText"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetURLAddressFromHTMLPage(string htmlPageText)
        {
            string urlAddress = String.Empty;

            if (String.IsNullOrEmpty(htmlPageText))
                return urlAddress;

            string patterURLAddress = "var urlAddress =";
            int iURLAddressIndex = htmlPageText.IndexOf(patterURLAddress);
            if (iURLAddressIndex == -1)
                return urlAddress;

            // 18 is the length of "var urlAddress = '", the pattern plus the space and the opening
            // quote. The address is the text up to the next single quote, so the page text var
            // urlAddress = 'abc'; gives abc.
            int iStringLength = 18;
            // The search for the closing quote starts after the opening one, so an empty value ''
            // yields an empty string, not -1.
            int iURLAddressLastIndex = htmlPageText.IndexOf("'", iURLAddressIndex + iStringLength);
            if (iURLAddressLastIndex == -1)
                return urlAddress;

            urlAddress = htmlPageText.Substring(iURLAddressIndex + iStringLength, iURLAddressLastIndex - (iURLAddressIndex + iStringLength));

            return urlAddress;
        }

        /// <summary>
        /// Get search filter from a HTML file
        /// </summary>
        /// <param name="htmlPageText"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetSearchFilterFromHTMLPage(string htmlPageText)
        {
            string searchFilter = String.Empty;

            if (String.IsNullOrEmpty(htmlPageText))
                return searchFilter;
            string patterSearch = "var searchFilter =";
            int iSearchIndex = htmlPageText.IndexOf(patterSearch);
            if (iSearchIndex != -1)
            {
                // Exactly one character is read, at offset 20 from the pattern start. With the
                // page text var searchFilter = '2' that is the 2 inside the quotes, so the filter
                // value must be a single character.
                searchFilter = htmlPageText.Substring(iSearchIndex + 20, 1);
            }

            return searchFilter;
        }

        /// <summary>
        /// Get the Element value from HTML document.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="elementID"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetElementValueFromHTML(HtmlDocument doc, string elementID, string attributeName)
        {
            string strValue = "";
            // A null document or an empty id or attribute name gives "". A missing element gives
            // "" as well.
            if (doc != null && !string.IsNullOrEmpty(elementID) && !string.IsNullOrEmpty(attributeName))
            {
                HtmlElement element = doc.GetElementById(elementID);
                if (element != null)
                    strValue = element.GetAttribute(attributeName);
            }

            return strValue;
        }

        /// <summary>
        /// Parse the page number from html file.
        /// </summary>
        /// <param name="htmlPageText"></param>
        /// <param name="isItemInfoPage"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static int GetPageNumberFromHTMLPage(string htmlPageText, bool isItemInfoPage)
        {
            int defaultPageNum = 1;

            if (String.IsNullOrEmpty(htmlPageText))
                return defaultPageNum;
            string strPageNumber = string.Empty;
            if (!isItemInfoPage)
            {
                // This branch assumes the page holds a pagenav cell with a current marker. If the
                // text is missing, IndexOf returns -1 and Substring throws before the try block
                // below is reached.
                int iPageNavStart = htmlPageText.IndexOf("<td class=\"pagenav\"");
                int iPageNavEnd = htmlPageText.IndexOf("</td>", iPageNavStart);
                string pageList = htmlPageText.Substring(iPageNavStart, iPageNavEnd - iPageNavStart);
                // 9 is the length of current">, so the page number starts right after that marker
                // and runs to the next '<'. For <a class="current">3</a> this gives 3.
                int iCurrentStart = pageList.IndexOf("current\">") + 9;
                int iCurrentEnd = pageList.IndexOf('<', iCurrentStart);
                strPageNumber = pageList.Substring(iCurrentStart, iCurrentEnd - iCurrentStart);
            }
            else
            {
                // 8 is the length of "pageNum:". The number runs from there to the next comma, so
                // pageNum:4, gives 4.
                int iPageNumberPos = htmlPageText.IndexOf("pageNum:");
                string strPageNum = htmlPageText.Substring(iPageNumberPos + 8);
                int iPageNumberLength = strPageNum.IndexOf(',');
                strPageNumber = strPageNum.Substring(0, iPageNumberLength);
            }

            try
            {
                // Convert.ToInt16 limits the page number to 32767. A non-numeric string is logged
                // and the default of 1 is kept.
                defaultPageNum = Convert.ToInt16(strPageNumber);
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return defaultPageNum;
        }

        /// <summary>
        /// Retrive XsltArgumentLists for xslt on search results 
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="searchAddress"></param>
        /// <param name="dItemCount"></param>
        /// <param name="pageNum"></param>
        /// <param name="maxItemsPerPage"></param>
        /// <param name="isRemoteSearch"></param>
        /// <param name="isArcGISOnlineSearch"></param>
        /// <param name="searchFilter"></param>
        /// <param name="resultsNumber"></param>
        /// <param name="brokenServices"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static XsltArgumentList GetArgsList(string searchText, string searchAddress, double dItemCount, double pageNum, int maxItemsPerPage,
            bool isRemoteSearch, bool isArcGISOnlineSearch, double searchFilter, string resultsNumber, string brokenServices)
        {
            // Substitution for \ character in the search test for help.html page
            string strText = searchText;
            string strResourcesPath = SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;
            string strArcGISIconsPath = SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.ARCGIS_ICONS_FOLDER;
            double dCurrentPageNum = pageNum;
            // The XSLT receives a fixed window of 10 page links.
            double dPagesToShow = 10;
            // pages-max uses the same rounding up as the paging code, for example 45 items at 10
            // per page give 5.
            double dMaxPageNum = Math.Ceiling(dItemCount / maxItemsPerPage);
            // Backslashes are doubled before single quotes are escaped. In the other order the
            // backslash added in front of each quote would be doubled too and the quote would no
            // longer be escaped.
            if (strText.IndexOf(@"\") != -1)
                strText = strText.Replace(@"\", @"\\");

            XsltArgumentList xslArg = new XsltArgumentList();
            xslArg.AddParam("SearchText", "", SearchCoreUtil.EscapeSingleQuotes(strText));
            xslArg.AddParam("URLAddress", "", SearchCoreUtil.EscapeSingleQuotes(searchAddress));
            // The resources path is handed over with forward slashes, for example C:/Program
            // Files/.../SearchResources/.
            xslArg.AddParam("SearchResourcesPath", "", strResourcesPath.Replace("\\", "/"));
            xslArg.AddParam("SearchFilter", "", searchFilter);
            xslArg.AddParam("ResultsNumber", "", resultsNumber);
            xslArg.AddParam("BrokenServices", "", SearchCoreUtil.EscapeSingleQuotes(brokenServices));
            xslArg.AddParam("ArcGISIconsPath", "", strArcGISIconsPath);
            xslArg.AddParam("page", "", dCurrentPageNum);
            xslArg.AddParam("pages-to-show", "", dPagesToShow);
            xslArg.AddParam("pages-max", "", dMaxPageNum);

            return xslArg;
        }

        /// <summary>
        /// Determine whether a word is a Lucene reserved word.
        /// </summary>
        /// <param name="token">The token to check.</param>
        /// <returns>A Boolean value indicating if the token is a Lucene reserved word.</returns>
        /// <remarks></remarks>
        public static bool IsALuceneReservedWord(string token)
        {
            // Matching is exact and case-sensitive, so "and" and "To" are not reserved.
            if (token.Equals("AND") || token.Equals("OR") || token.Equals(":")
                                    || token.Equals("^") || token.Equals("+") || token.Equals("-")
                                    || token.Equals("*") || token.Equals("?") || token.Equals("!")
                                    || token.Equals("~") || token.Equals("(") || token.Equals(")")
                                    || token.Equals("{") || token.Equals("}") || token.Equals("[")
                                    || token.Equals("]") || token.Equals("||") || token.Equals("&&")
                                    || token.Equals("\"") || token.Equals("\\") || token.Equals("TO"))
                return true;

            return false;
        }

        #region Search Syntax Highlighting

        /// <summary>
        /// Read all the keywords information from ItemInfoTypes.xml, and store it into an ArrayList object.
        /// </summary>
        /// <returns>An ArrayList which contains all the keywords</returns>
        /// <remarks></remarks>
        public static Dictionary<string, int> InitKeywordsDictionary()
        {
            Dictionary<string, int> typeKeywordsWordDic = new Dictionary<string, int>();

            ArrayList typeKeywords = SearchCoreUtil.GetTypeKeywordsFromXML();

            string strTemp = String.Empty;
            for (int i = 0; i < typeKeywords.Count; i++)
            {
                strTemp = typeKeywords[i].ToString();
                // Each whole phrase is stored, and a phrase of several words also stores each
                // single word, so "feature class" adds "feature class", "feature" and "class". The
                // value is always 0.
                if (!typeKeywordsWordDic.ContainsKey(strTemp))
                    typeKeywordsWordDic.Add(strTemp, 0);

                string[] tempArr = strTemp.Split(' ');
                int iTempCount = tempArr.Length;
                if (iTempCount > 1)
                {
                    foreach (string temp in tempArr)
                        if (!typeKeywordsWordDic.ContainsKey(temp))
                            typeKeywordsWordDic.Add(temp, 0);
                }
            }

            return typeKeywordsWordDic;
        }

        /// <summary>
        /// Change the special signs in the string to normal ones.
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string FixQuoteInString(string inString)
        {
            // Only &quot; is changed. Other entities stay as they are.
            if (inString.IndexOf("&quot;") != -1)
                inString = inString.Replace("&quot;", "\"");
            return inString;
        }

        /// <summary>
        /// Change the special signs in the string to normal ones.
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string FixAndSignInString(string inString)
        {
            int andSignIndex = inString.IndexOf("&amp;");
            if (andSignIndex != -1)
                inString = inString.Replace("&amp;", "&");
            return inString;
        }
        #endregion

        #region Fix the ' issue for Search Asynchronous call in tasks
        /// <summary>
        /// Remove all the single quotes in the string for online search.
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string RemoveSingleQuotes(string inString)
        {
            int singleQuoteIndex = inString.IndexOf("'");
            // All single quotes are removed, so O'Neil becomes ONeil.
            if (singleQuoteIndex != -1)
                inString = inString.Replace("'", "");

            return inString;
        }

        /// <summary>
        /// Escape character for ' in string
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string EscapeSingleQuotes(string inString)
        {
            int singleQuoteIndex = inString.IndexOf("'");
            // Each ' becomes \', for example O'Neil becomes O\'Neil. Existing backslashes are left
            // as they are.
            if (singleQuoteIndex != -1)
                inString = inString.Replace("'", "\\'");

            return inString;
        }

        #endregion

        /// <summary>
        /// Get Current user name if log on to Arcgis online
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetUserName()
        {
            string token = string.Empty, referer = string.Empty, username = string.Empty;
            GetToken(ref token, ref referer, ref username);
            return username;
        }

        /// <summary>
        /// Gets the token.
        /// </summary>
        /// <param name="strToken">The STR token.</param>
        /// <param name="strReferer">The STR referer.</param>
        /// <param name="strUserName">Name of the STR user.</param>
        /// <remarks></remarks>
        public static void GetToken(ref string strToken, ref string strReferer, ref string strUserName)
        {
            try
            {
                // If there is no sign-in or the call fails, the ref arguments keep the values they
                // came in with.
                global::ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineCurrentToken(out strToken, out strReferer, out strUserName);
            }
            catch (Exception ex)
            {
                LogTraceException(ex.Message);
            }
        }

        /// <summary>
        /// Gets the arc GIS online URL.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetArcGISOnlineURL()
        {
            // The constant is the fallback if the environment call throws.
            string uri = ARCGIS_ONLINE_URL;
            try
            {
                global::ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(0, out uri);
            }
            catch (Exception ex)
            {
                LogTraceException(ex.Message);
            }
            return uri;
        }
        /// <summary>
        /// Deletes from item index.
        /// </summary>
        /// <param name="toolboxName">The toolbox name.</param>
        /// <param name="indexPath">The index path.</param>
        /// <remarks></remarks>
        public static void DeleteFromIndex(string toolboxName, string indexPath)
        {
            DirectoryInfo info = new DirectoryInfo(indexPath);
            if (!info.Exists)
                return;

            try
            {
                // Any failure while opening, parsing or deleting is logged, and the index is left
                // unchanged.
                Lucene.Net.Store.Directory dir = FSDirectory.Open(info);
                bool bIsSnowballAnaylzer;
                // The analyzer has to match the one used when the index was built, or the parsed
                // path terms will not match the stored ones.
                Analyzer analyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out bIsSnowballAnaylzer);

                // The false argument opens the existing index instead of creating it. A folder
                // that holds no index makes this throw, and the error is logged.
                IndexWriter writer = new IndexWriter(dir, analyzer, false);

                MultiFieldQueryParser parser = new MultiFieldQueryParser(new string[] { SearchCoreUtil.CATALOGPATH }, analyzer);
                parser.SetDefaultOperator(QueryParser.AND_OPERATOR);
                parser.SetAllowLeadingWildcard(true);

                //Encode the catalogPath to deal with the special signs also have meaning in Lucene query, like ()".
                string catelogPathGuid = "toolboxes\\system toolboxes\\" + toolboxName + ".tbx";
                // The path is URL-encoded so that characters with meaning in Lucene syntax, such
                // as parentheses, quotes, backslashes and spaces, reach the parser as plain text.
                // This only matches if catalog paths were stored encoded the same way.
                catelogPathGuid = HttpUtility.UrlEncode(catelogPathGuid);
                Query query = parser.Parse("(" + catelogPathGuid + ")");

                // Every document matching the path query is removed, and Close writes the change
                // to disk.
                writer.DeleteDocuments(query);
                writer.Close();
            }
            catch (Exception ex)
            {
                LogTraceException(ex.Message);
            }
        }

        /// <summary>
        /// Determines whether [is index corrupt] [the specified index path].
        /// </summary>
        /// <param name="indexPath">The index path.</param>
        /// <returns>
        /// 	<c>true</c> if [is index corrupt] [the specified index path]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsValidIndex(string indexPath)
        {
            // A missing folder counts as invalid without touching Lucene.
            if (!new DirectoryInfo(indexPath).Exists)
                return false;

            DirectoryInfo info;
            Lucene.Net.Store.Directory dir;
            try
            {
                info = new DirectoryInfo(indexPath);
                dir = FSDirectory.Open(info);
            }
            catch (IOException ioex)
            {
                LogTraceException(ioex.Message);
                return false;
            }

            CheckIndex checkIndex = new CheckIndex(dir);
            if (checkIndex != null)
            {
                // Only a clean CheckIndex status counts as valid. Any segment problem it reports
                // makes this false.
                CheckIndex.Status status = checkIndex.CheckIndex_Renamed_Method();
                return status.clean;
            }

            return false;
        }

        /// <summary>
        /// Gets the locale based analyzer.
        /// </summary>
        /// <param name="bIsSnowballAnaylzer">if set to <c>true</c> [b is snowball anaylzer].</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static Analyzer GetLocaleBasedAnalyzer(out bool bIsSnowballAnaylzer)
        {
            Analyzer analyzer = null;
            bIsSnowballAnaylzer = false;

            CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
            // An English UI gets the Snowball English stemmer with the standard English stop
            // words. Every other language gets StandardAnalyzer, which does no stemming.
            if (currentCulture.TwoLetterISOLanguageName == "en")
            {
                analyzer = new SnowballAnalyzer("English", StopAnalyzer.ENGLISH_STOP_WORDS);
                // The out flag tells callers whether stemming is in effect, so query handling can
                // match it.
                bIsSnowballAnaylzer = true;
            }
            else
                analyzer = new StandardAnalyzer();

            return analyzer;
        }

        /// <summary>
        /// Creates the distance index.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <remarks></remarks>
        public static Lucene.Net.Store.Directory CreateDistanceIndex(List<CatalogItem> items, double x, double y)
        {
            Lucene.Net.Store.Directory dist = new Lucene.Net.Store.RAMDirectory();
            // The true argument creates a new, empty index each time, and the RAMDirectory lives
            // only in memory. Every call therefore starts from scratch and nothing reaches the
            // disk.
            IndexWriter writer = new IndexWriter(dist, new StandardAnalyzer(), true, IndexWriter.MaxFieldLength.UNLIMITED);
            foreach (var item in items)
            {
                AddDistance(writer, item, x, y);
            }
            // The commit and close must come before the directory is returned, or readers would
            // not see the added documents.
            writer.Commit();
            writer.Close();

            return dist;
        }

        /// <summary>
        /// Adds the distance.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="item">The item.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <remarks></remarks>
        private static void AddDistance(IndexWriter writer, CatalogItem item, double x, double y)
        {
            // Make a new, empty document
            Document doc = new Document();
            // Guid is stored as a single untokenized term, so it can be matched exactly. Title is
            // analyzed for word search.
            doc.Add(new Field("Guid", item.Guid, Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS));
            doc.Add(new Field("Title", item.Title, Field.Store.YES, Field.Index.ANALYZED));

            double distance = SearchCoreUtil.GetDistance(item.Extent, x, y);
            NumericField cdNField = new NumericField("Distance", Field.Store.YES, true);
            cdNField.SetDoubleValue(distance);
            doc.Add(cdNField);

            writer.AddDocument(doc);
        }

        /// <summary>
        /// Gets the distance.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static double GetDistance(string extent, double x, double y)
        {
            double distance = double.MaxValue;
            // The extent string is west, north, east, south separated by spaces. Anything other
            // than exactly four parts gives MaxValue, which puts the item last when results are
            // sorted by distance.
            string[] parts = extent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 4)
                return distance;

            double westLon = Convert.ToDouble(parts[0]);
            double northLat = Convert.ToDouble(parts[1]);
            double eastLon = Convert.ToDouble(parts[2]);
            double southLat = Convert.ToDouble(parts[3]);

            double toLat = DegreeToRadian(y);
            double toLon = DegreeToRadian(x);
            // The item's position is the midpoint of its extent, for example (10 40 20 30) gives a
            // centre at latitude 35, longitude 15.
            double fromLat = DegreeToRadian((northLat + southLat) / 2);
            double fromLon = DegreeToRadian((westLon + eastLon) / 2);
            // This is the spherical law of cosines. It gives the angle between the two points in
            // radians, and 0 when they coincide.
            double radius = Math.Acos(Math.Cos(toLat) * Math.Cos(fromLat) + Math.Sin(toLat) * Math.Sin(fromLat) * Math.Cos(toLon - fromLon));
            distance = radius * 4.0030218e+07;

            return distance;
        }

        /// <summary>
        /// Degreetos the radian.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <returns></returns>
        /// <remarks></remarks>
        private static double DegreeToRadian(double angle)
        {
            // For example, 180 becomes π and 90 becomes π/2.
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// Gets the area of item based on its extent
        /// </summary>
        /// <param name="extent"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static double GetItemArea(string extent)
        {
            // Missing or malformed extents give MaxValue, while an envelope that rejects its
            // coordinates gives 0. Both feed the area difference in
            // SortSpatialSearchResultByDistance.
            if (string.IsNullOrEmpty(extent))
                return double.MaxValue;

            string[] parts = extent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 4)
                return double.MaxValue;

            double minX = Convert.ToDouble(parts[0]);
            double minY = Convert.ToDouble(parts[1]);
            double maxX = Convert.ToDouble(parts[2]);
            double maxY = Convert.ToDouble(parts[3]);

            Envelope env = new Envelope();
            try
            {
                env.SetCoordinates(minX, minY, maxX, maxY);
            }
            catch (Exception ex)
            {
                LogTraceException(ex.Message);
                return 0;
            }

            // The area is in the extent's own coordinate units, so 0 0 10 5 gives 50.
            return env.Area;
        }

        /// <summary>
        /// Sort result by field
        /// </summary>
        /// <param name="retArray"></param>
        /// <param name="fieldName"></param>
        /// <param name="bReverse"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList SortResultsByField(ArrayList retArray, string fieldName, bool bReverse)
        {
            if (string.IsNullOrEmpty(fieldName))
                return retArray;

            CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
            string cultureName = currentCulture.TextInfo.CultureName;

            // Comparison uses the current UI culture with StringSort, so the order of strings
            // follows the user's language.
            IComparer myComparer = new CIFieldComparer(fieldName, CompareInfo.GetCompareInfo(cultureName), CompareOptions.StringSort);
            retArray.Sort(myComparer);
            // The list is sorted ascending by the comparer and then reversed for descending order.
            // Both steps work on the caller's list and return that same list.
            if (bReverse)
                retArray.Reverse();

            return retArray;
        }

        /// <summary>
        /// Sort spatial search results by proximity.
        /// </summary>
        /// <param name="retArray"></param>
        /// <param name="env"></param>
        /// <param name="bReverse"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static ArrayList SortSpatialSearchResultByDistance(ArrayList retArray, Envelope env, bool bReverse)
        {
            // A null or empty envelope returns the list unchanged and unsorted.
            if (env == null || env.IsEmpty)
                return retArray;

            double targetArea = env.Area;
            double distance = double.MaxValue;
            double area = double.MaxValue;
            double minX = 0, minY = 0, maxX = 0, maxY = 0;
            env.GetCoordinates(out minX, out minY, out maxX, out maxY);

            foreach (var item in retArray)
            {
                // Every entry must be a CatalogItem. Any other object gives a null here, and the
                // next line would then fail.
                CatalogItem ci = item as CatalogItem;

                // The target point is the centre of the search envelope, taken from the midpoints
                // of its x and y ranges.
                distance = SearchCoreUtil.GetDistance(ci.Extent, (minX + maxX) / 2, (minY + maxY) / 2);
                area = SearchCoreUtil.GetItemArea(ci.Extent);
                // The score is the distance multiplied by the gap between the two areas. An item
                // whose area equals the search area scores 0 and sorts first whatever its
                // distance. An item whose extent cannot be parsed gets MaxValue factors and sorts
                // last.
                ci.Distance = distance * Math.Abs(targetArea - area);
            }

            IComparer myComparer = new CIDistanceComparer();
            retArray.Sort(myComparer);
            // Reverse runs after the ascending sort, so true gives farthest first.
            if (bReverse)
                retArray.Reverse();

            return retArray;
        }

        /// <summary>
        /// Exact search will lead to exact results on the search fields regardless the catalogpath.
        /// This function will eliminate all the search results which are not exactly match the search field.
        /// </summary>
        /// <param name="retArray"></param>
        /// <param name="exactFieldValues"></param>
        /// <returns></returns>
        public static ArrayList GetExactResultsOnly(ArrayList retArray, Dictionary<string, object[]> exactFieldValues)
        {
            ArrayList newRetArray = new ArrayList();
            // All values of all fields are joined with no separator. ci.Type is then tested as a
            // substring of that joined text, not against each value on its own.
            String selectedTypes = " ";
            // Only the values take part, and the field names are ignored. Values from different
            // keys mix in one pool.
            foreach (string field in exactFieldValues.Keys)
            {
                foreach (string fieldValue in exactFieldValues[field])
                    selectedTypes = selectedTypes + fieldValue;
            }

            selectedTypes = selectedTypes.Trim();
            // A string contains the empty string, so an item whose Type is empty always passes
            // this filter.
            IEnumerable<CatalogItem> exactResults = from CatalogItem ci in retArray where selectedTypes.Contains(ci.Type) select ci;
            foreach (CatalogItem ci in exactResults)
                newRetArray.Add(ci);

            return newRetArray;
        }
    }
}
