using System;
using System.Web;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    /// <summary>
    /// QueryFunctionality provides the ArcGIS web application developer the ability to execute identify operations 
    /// on a WMSService and retrieve the identify results as a DataSet.
    /// </summary>
    [Serializable]
    public class QueryFunctionality : IQueryFunctionality, IGISFunctionality, IXmlSerializable
    {
        /// <summary>
        /// Initializes a new instance of the QueryFunctionality class.
        /// </summary>
        public QueryFunctionality()
        {
        }

        /// <summary>
        /// Initializes a new instance of the QueryFunctionality class.
        /// </summary>
        /// <param name="name">Name of the QueryFunctionality </param>
        /// <param name="resource">WMSResource </param>

        public QueryFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
            this.mapResource = resource;
        }

        /// <summary>
        /// The MapResource for which this QueryFunctionality is defined.
        /// </summary>
        public MapResource MapResource
        {
            get { return mapResource; }
        }
        private MapResource mapResource = null;

        
        public DataTable[] Find(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.FindParameters findParameters )
        {
            string layerId = "0";
            string[] fields = null;
            string server_domain = MapResource.Website;

            if ((findParameters != null) && (findParameters.LayersAndFields != null))
            {
                // Every iteration walks the whole dictionary again, so the last pair enumerated
                // always wins; with several layers only one layerId/fields pair survives, and with
                // an empty dictionary layerId stays "0".
                for (int i = 0; i < findParameters.LayersAndFields.Count; i++)
                {
                    IDictionaryEnumerator myEnumerator = findParameters.LayersAndFields.GetEnumerator();
                    while (myEnumerator.MoveNext())
                    {
                        layerId = myEnumerator.Key.ToString();
                        fields = myEnumerator.Value as string[];
                    } 
                }                
            }

            if (fields == null)
            {
                fields = GetFields(mapFunctionalityName,layerId);
            }

            // findParameters is dereferenced here even when the null check above was false, so a
            // null findParameters throws NullReferenceException at this point.
            if (!string.IsNullOrEmpty(findParameters.FindString))
            {
                // A plain value with no comparison keyword is wrapped as NAME='value'. The "IN"
                // test matches any text containing those letters, so a value such as "Berlin" is
                // left unwrapped.
                if ((findParameters.FindString.IndexOf("=") < 0) &&
                ( findParameters.FindString.IndexOf("<") < 0) &&
                ( findParameters.FindString.IndexOf(">") < 0) &&
                ( findParameters.FindString.ToUpper().IndexOf("LIKE") < 0) &&
                ( findParameters.FindString.ToUpper().IndexOf("BETWEEN") < 0) &&
                ( findParameters.FindString.ToUpper().IndexOf("IN") < 0))
                {
                    findParameters.FindString = string.Format("NAME='{0}'", findParameters.FindString);
                }
 
            }
            // Whatever the input, the result is a single table holding the not-supported message,
            // named after the service website.
            DataTable[] tables = new DataTable[1];
 
            tables[0] = errorWMSTable(server_domain,NOT_SUPPORTED);
            
            return tables;
        }

        public DataTable[] Find(string mapFunctionalityName, string findString, bool useSqlContains, string[] searchFields, FindOption option, string[] layers)
        {
            return Find(mapFunctionalityName, findString, useSqlContains, searchFields, option, layers, false);
        }
        
        public DataTable[] Find(string mapFunctionalityName, string findString, bool useSqlContains, string[] searchFields, FindOption option, string[] layers, bool returnADFGeometries)
        {
            if (returnADFGeometries)
                // There are no plans to support the option to return ADF Geometry objects for this functionality class
                throw new NotSupportedException();

            return null;
        }

        public DataTable[] Identify(string mapFunctionalityName, Geometry.Geometry geometry, int tolerance, IdentifyOption option, string[] layers)
        {
            MapFunctionality mf = GetMapFunctionality(mapFunctionalityName);
            
            if (mf == null)return null;

            // Without an extent the screen transform has no frame, so a whole-world geographic
            // envelope is assumed.
            if (mf.Extent == null)
                mf.Extent = new Envelope(-180, -90, 180, 90);

            Point p = geometry as Point;

            if (p == null)
                throw new NotSupportedException(WmsUtility.GetResourceString("QueryFunctionalityErrorWMSServiceOnlySupportPointsInTheIdentifyMethod"));
            
            //Results aren't always consistent if mapFunctionalityName.Extent isn't updated.
            //Update the extent to make sure ResourceList is correct.
            mf.UpdateExtentFromMap();

            // The map point is converted to pixel coordinates of the current map image, because
            // GetFeatureInfo takes a screen position with the extent and image size.
            System.Drawing.Point point = p.ToScreenPoint(new TransformationParams(mf.Extent, mf.DisplaySettings.ImageDescriptor.Width, mf.DisplaySettings.ImageDescriptor.Height, 0, (Geometry.TransformationDirection)0, mf.SpatialReference));
            // The request image size must match the size used for the screen transform above, or
            // the pixel would point at a different place.
            mf.MapResource.OGCWMSMap.ImageDescription = mf.DisplaySettings.ImageDescriptor;

            // At most maxRecords features are requested: 50 unless a Query call has stored a
            // filter's MaxRecords before.
            return mf.MapResource.OGCWMSMap.GetFeatureInfo(mf.Extent, point, maxRecords);
        }

        public DataTable Query(string mapFunctionalityName, string layerID, QueryFilter queryFilter)
        {
            MapFunctionality mf = GetMapFunctionality(mapFunctionalityName);
            if ((mf == null) || (mf.MapResource == null))
                return null;

            // Without a website address there is no service to report on, so null is returned
            // instead of a message table.
            if (string.IsNullOrEmpty(mf.MapResource.Website ))
            {
                    return null;
               }

            mf.UpdateExtentFromMap();
            string server_domain = mf.MapResource.Website;
            // This value persists on the instance and limits later Identify calls; a null
            // queryFilter throws here.
            maxRecords = queryFilter.MaxRecords;

            return errorWMSTable(server_domain, NOT_SUPPORTED); 
        }
        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames, FeatureType featureTypes)
        {
            //featureTypes not supported for WMSServices (only has one overload)

            layerIDs = null;
            layerNames = null;
            if (MapResource == null)
                return;

            // Other feature types are ignored; any value except None lists all queryable layers.
            if (featureTypes == FeatureType.None)
                return;

            GetQueryableLayers(string.Empty, out layerIDs, out layerNames);

        }

        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = null;
            layerNames = null;
            if (MapResource == null)
                return;

            MapResource.OGCWMSMap.GetQueryableLayers(out layerIDs, out layerNames);
           
        }

        public string[] GetFields(string mapFunctionalityName, string layerID)
        {
            if (MapResource == null)
                return null;

            return GetDataSourceFields(MapResource.ServiceDefinition, layerID);
            
        }

        public string[] GetFields(string mapFunctionalityName, string layerID, out Type[] fieldTypes)
        {
            fieldTypes = null;

            // MapResource is not null-checked here, unlike the other GetFields overload.
            string[] fields = GetDataSourceFields(MapResource.Website, layerID);
            // Every field is reported as string; the only field returned is the not-supported
            // message.
            fieldTypes = new Type[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                fieldTypes[i] = typeof(string);
            }
            return fields;
            
        }

        #region IGISFunctionality Members

        /// <summary>
        /// The web control.
        /// Note: The web control is not serialized; therefore, the web control property must be assigned at run time.
        /// </summary>
        public System.Web.UI.WebControls.WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }
        /// <summary>
        /// Name of the QueryFunctionality instance.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The GIS resource for which this Functionality is configured.
        /// </summary>
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; mapResource = value as MapResource; }
        }
        /// <summary>
        /// Indicate whether the QueryFunctionality has been initialized.
        /// </summary>
        public bool Initialized
        {
            get { return _initialized; }
        }

        /// <summary>
        /// Load state. Nothing is restored for this functionality.
        /// </summary>
        public void LoadState()
        {
        }
        /// <summary>
        /// Initialize the QueryFunctionality.
        /// </summary>
        public void Initialize()
        {
            
            _initialized = true;
        }
        /// <summary>
        /// Save the map functionality.  For web only.
        /// </summary>
        public void SaveState()
        {
        }
        /// <summary>
        /// Marks the QueryFunctionality as no longer initialized.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
        }
        #endregion
        /// <summary>
        /// Test if a function such as Identify is supported.
        /// </summary>
        /// <param name="operation">Name of the operation, such as Identify or GetQueryableLayers</param>
        /// <returns>True if operation supported</returns>
        public bool Supports(string operation)
        {
            // Comparison is case-insensitive; a null operation throws. Find and Query answer with
            // a message table and are reported unsupported.
            if ((operation.ToLower() == "identify") || (operation.ToLower() == "getqueryablelayers"))
                return true;

            return false;
        }

        #region IXmlSerializable implementation

        private bool _initialized;
        /// <summary>
        /// Retrieves the XML schema describing the XML serialization of the 
        /// QueryFunctionality class.
        /// </summary>
        /// <returns>XML Schema describing XML serialization</returns>    
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Converts the XML to a an object.
        /// </summary>
        /// <param name="reader">XmlReader containing the serialized object.</param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The Name attribute is read before the reader moves, since attributes belong to the
            // current element.
            Name = reader.GetAttribute("Name");

            // An empty element has no Resource child, so only the closing Read below runs.
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    // Both mapResource and resource are restored from the Resource element.
                    mapResource = new MapResource();
                    mapResource.ReadXml(reader);
                    resource = mapResource;
                }
            }
            // Advances past the end of the element so the caller's reader sits on the next node.
            reader.Read();
        }
        /// <summary>
        /// Serializes the QueryFunctionality object into its XML representation.
        /// </summary>
        /// <param name="writer">XmlWriter to write the XML to.</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            if (Name != null)
                writer.WriteAttributeString("Name", Name);

            // Only the MapResource is written as a child element; the web control and maxRecords
            // are not saved.
            IXmlSerializable serializer = this.MapResource;
            if (serializer != null)
            {
                writer.WriteStartElement("Resource");
                serializer.WriteXml(writer);
                writer.WriteEndElement();
            }
            
        }
        #endregion
        
        #region Private Methods

        [NonSerialized]
        WebControl _webControl;

        
        #region Private Variables

        [XmlIgnore]
        private IGISResource resource;
        private int maxRecords = 50;
        private string NOT_SUPPORTED = WmsUtility.GetResourceString("QueryFunctionalityErrorThisWMSServiceFeatureIsNotSupported");
        private string name = string.Empty;
        #endregion

        private MapFunctionality GetMapFunctionality(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                // An empty name builds a throwaway functionality over this resource, so Identify
                // still works without a registered map functionality.
                MapFunctionality mf = new MapFunctionality("tempMF_" + name, resource as MapResource);
                mf.Initialize();
                return mf;
            }

            if (mapResource == null || mapResource.Functionalities == null)
                return null;

            // Returns null when the name is unknown or names a functionality of another type.
            MapFunctionality m = mapResource.Functionalities.Find(name) as MapFunctionality;
            return m;
        }

        private string[] GetDataSourceFields(string WMSDataSource,string layerID)
        {
            string[] fieldstring = null;
 
            string[] fields = new string[] { NOT_SUPPORTED };
            
            fieldstring = fields;
            return fieldstring;
        }
        private DataTable errorWMSTable(string tableName, string errorMsg)
        {
            DataTable table = new DataTable(tableName);
            string adfGeometryColumnName = "ADF Geometry".ToString();
            
            table.Columns.Add(new DataColumn(adfGeometryColumnName, typeof(Geometry.Geometry)));
            table.Columns.Add(new DataColumn(errorMsg, typeof(string)));
            // The row geometry is the lower-left corner of the resource extent, giving callers
            // that expect an ADF geometry column a valid point; a null Extent throws.
            Point p = new Point(MapResource.Extent.XMin, MapResource.Extent.YMin);
            DataRow row = table.NewRow();
            row[0] = p;
            // The message serves as both column name and cell value, so the text shows as header
            // and content.
            row[errorMsg] = errorMsg;
            table.Rows.Add(row);
            return table;

        }
        #endregion
    }
}
