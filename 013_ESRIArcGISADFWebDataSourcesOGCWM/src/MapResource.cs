using System;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using System.Drawing.Imaging;
using System.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
	/// <summary>
	/// Represents the MapResource for the OGC WMS DataSources.  Contains configuration items
	///  for the OGCWMS connection.
	/// </summary>
	[Serializable]
	public class MapResource : IMapResource, IGISResource, IValidationSettings, IXmlSerializable
	{
        #region Members

        [Serializable]
        class RequiresInitProps
        {
            public Geometry.Envelope Extent{ get; set; }
            public SpatialReference.SpatialReference SpatialReference{ get; set; }
            public IMapInformation MapInformation{ get; set; }
            public OGCWMSMap WMSMap{ get; set; }
            public int MaxInitialSelectedLayers { get; set; }
        }

        [Serializable]
        class RequiresNoInitProps
        {
            public string serviceDefinition { get; set; }
            public bool serviceValidated { get; set; }
            public bool serviceValid { get; set; }
            public DisplaySettings displaySettings { get; set; }
            public ValidationInterval validationInterval { get; set; }
            public bool firstValidationForTheSession { get; set; }
            public string website { get; set; }

            /// <summary>
            /// Only plain values go into the Hashtable, and display settings are stored in their
            /// string form, so this state can be saved without serializing these classes
            /// themselves.
            /// </summary>
            public object Save()
            {
                Hashtable s = new Hashtable();
                s["ServiceDefinition"] = serviceDefinition;
                s["ServiceValidated"] = serviceValidated;
                s["ServiceValid"] = serviceValid;
                s["DisplaySettings"] = (displaySettings==null ? null : displaySettings.ToString());
                s["ValidationInterval"] = validationInterval;
                s["FirstValidationForTheSession"] = firstValidationForTheSession;
                s["Website"] = website;

                return s;
            }

            /// <summary>
            /// Anything other than a Hashtable gives a default instance. Note that its display
            /// settings and strings are left null, not set to the defaults NonInitProps uses. The
            /// casts expect exactly the keys and types that Save writes.
            /// </summary>
            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps n = new RequiresNoInitProps();
                if (o is Hashtable)
                {
                    Hashtable s = o as Hashtable;
                    n.serviceDefinition = (string)s["ServiceDefinition"];
                    n.serviceValidated = (bool)s["ServiceValidated"];
                    n.serviceValid = (bool)s["ServiceValid"];
                    string displaySettings = s["DisplaySettings"] as string;
                    // An empty or missing string leaves displaySettings null instead of building
                    // it from an empty value.
                    if (!string.IsNullOrEmpty(displaySettings))
                    {
                        n.displaySettings = new DisplaySettings(displaySettings);
                    }
                    n.validationInterval = (ValidationInterval)(s["ValidationInterval"]);
                    n.firstValidationForTheSession = (bool)s["FirstValidationForTheSession"];
                    n.website = (string)s["Website"];
                }
                return n;
            }

        }

        RequiresInitProps initProps;
	    RequiresNoInitProps nonInitProps;

        RequiresInitProps InitProps
        {
            get
            {
                if (initProps == null)
                {
                    // Init props are stored in the data source state as the object itself, so a
                    // restored instance keeps the same WMS map, extent and map information the
                    // previous request built.
                    if (DataSource != null && DataSource.State != null)
                    {
                        object o = DataSource.State[keyInit];
                        if (o != null)
                        {
                            initProps = (RequiresInitProps)o;
                        }
                    }
                    // Nothing was found in state, so the WMS map is built from the website and
                    // service definition in NonInitProps. Those come from the DataSource setter,
                    // so this getter should not be reached before DataSource is assigned.
                    if (initProps == null)
                    {
                        initProps = new RequiresInitProps();
                        initProps.MaxInitialSelectedLayers = 10;

                        try
                        {
                            GISDataSource gisDataSource = _dataSource as GISDataSource;
                            initProps.WMSMap = new OGCWMSMap(NonInitProps.website, NonInitProps.serviceDefinition);
                            initProps.WMSMap.ResourceDefinition = this.resourceDefinition;
                            // This reads the InitProps getter again while it is still running. It
                            // still returns the object under construction because initProps was
                            // assigned before the try, so there is no recursion.
                            initProps.WMSMap.MaxInitialSelectedLayers = InitProps.MaxInitialSelectedLayers;
                            if (gisDataSource != null)
                            {
                                initProps.WMSMap.ResourceIdentity = gisDataSource.Identity;
                            }

                            // The website directory, URL and session id are filled in only during
                            // a page request. Outside a request the map is built without them.
                            if (DataSource.Page != null && DataSource.Page.Application != null && DataSource.Page.Request != null)
                            {
                                initProps.WMSMap.WebsiteDIR = this._dataSource.Page.Request.PhysicalApplicationPath;
                                initProps.WMSMap.WebsiteURL = this._dataSource.Page.Request.Url.AbsoluteUri;
                                initProps.WMSMap.WebsiteID = this._dataSource.Page.Session.SessionID;
                            }

                            Envelope env = initProps.WMSMap.GetFullExtent();
                            // If the service reports no full extent, the whole world in WGS84
                            // (WKID 4326) is used: -180..180 longitude and -90..90 latitude.
                            if (env == null)
                            {
                                env = new Envelope(-180, -90, 180, 90);
                                env.SpatialReference = new SpatialReference.SpatialReference(4326);
                            }
                            initProps.Extent = env;
                            initProps.SpatialReference = env.SpatialReference;
                            // The same envelope serves as both the default and the full extent of
                            // the map information.
                            initProps.MapInformation = new MapInformation(gisDataSource.Name, env.SpatialReference, env, env);
                            initProps.MapInformation.TileCacheInfo = null;
                        }
                        catch(Exception ex)
                        {
                            string msg = ex.Message;
                        }
                    }
                }
                return initProps;
            }
        }
        RequiresNoInitProps NonInitProps
        {
            get
            {
                // The first read restores from the data source state. If nothing is stored there,
                // the defaults below apply and validation is marked as still due for this session.
                if (nonInitProps == null)
                {
                    if (DataSource != null && DataSource.State != null)
                    {
                        object o = DataSource.State[keyNonInit];
                        if (o != null)
                        {
                            nonInitProps = RequiresNoInitProps.Restore(o);
                        }
                    }
                    if (nonInitProps == null)
                    {
                        nonInitProps = new RequiresNoInitProps();
                        nonInitProps.displaySettings = new DisplaySettings();
                        nonInitProps.serviceDefinition = string.Empty;
                        nonInitProps.serviceValidated = false;
                        nonInitProps.serviceValid = false;
                        nonInitProps.firstValidationForTheSession = true;
                        nonInitProps.website = string.Empty;
                    }
                }
                return nonInitProps;
            }
        }

		double imageScale = 1;
		Color backgroundColor = Color.White;
		string name = string.Empty;
		string resourceDefinition = string.Empty;
		GISFunctionalityCollection functionalities = new GISFunctionalityCollection();

        [XmlIgnore]
		IGISDataSource _dataSource;
		
        bool _initialized;
        int timeout = 1000;
		#endregion

		#region Initialization
		/// <summary>
		/// Create a empty OGC WMS MapResource.
		/// </summary>
		public MapResource ()
		{
		}

        /// <summary>
        /// Create a OGC WMS MapResource.
        /// </summary>
        public MapResource(string name, GISDataSource service)
		{
			this.name = name;
			this.DataSource = service;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Controls the scale ration between the display device units and the cartographic units 
		/// </summary>
		public double ImageScale 
		{
			get { return imageScale; }
			set { imageScale = value; }
		}

		/// <summary>
		/// Determines the background color for the WMS MapResource.  This color is used as the image color
		/// in the first image request to the server, if the region is empty, and also if the ArcGIS Server 
		/// user sets the background color for the resource from ADFWeb.
		/// </summary>
		public System.Drawing.Color BackgroundColor 
		{
			get { return backgroundColor; }
			set { backgroundColor = value; }
		}
		#endregion

		#region IMapResource Members
        internal Geometry.Envelope Extent
        {
            get
            {
                return InitProps.Extent;
            }
            set
            {
                InitProps.Extent = value;
            }
        }
		/// <summary>
		/// The map spatial reference (Formerly Coordinate System).  Access to the map spatial reference containing
		/// the WKID or WKT for the coordinate system.
		/// </summary>
		public SpatialReference.SpatialReference SpatialReference
		{
			get
			{
				return InitProps.SpatialReference;
			}
            set
            {
                InitProps.SpatialReference = value;
            }

		}

		/// <summary>
		/// Contains extent information for this WMS map.
		/// </summary>
		public IMapInformation MapInformation
		{
			get
			{
				return InitProps.MapInformation;
			}
            set
            {
                InitProps.MapInformation = value;
            }
		}

		/// <summary>
		/// Display settings for the WMS MapResource.
		/// </summary>
		public DisplaySettings DisplaySettings
		{
			get
			{
				return NonInitProps.displaySettings;
			}
			set
			{
                NonInitProps.displaySettings = value;
			}
		}

		///<summary>
		/// Logical name of the resource. Backwards compatible with 8.3.1 and earlier API.
		/// </summary>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

        ///<summary>
		/// OGC WMS Service definition
		/// </summary>
		public string ServiceDefinition
		{
			get { return NonInitProps.serviceDefinition; }
			set { NonInitProps.serviceDefinition = value; }
		}

        /// <summary>
        /// Max number of layers to turn on at initial browsing with this map service.
        /// </summary>
        public int MaxInitialSelectedLayers
        {
            get
            {
                return InitProps.MaxInitialSelectedLayers;
            }
            set
            {
                InitProps.MaxInitialSelectedLayers = value;
                // The value is kept in InitProps even when there is no map yet. The initialization
                // code copies it into a newly built map.
                if (InitProps.WMSMap != null)
                {
                    InitProps.WMSMap.MaxInitialSelectedLayers = InitProps.MaxInitialSelectedLayers;
                }
            }
        }
        ///<summary>
        /// Resource-specific Information for the WMSMapResource
        /// </summary>
        public string ResourceDefinition
        {
            get { return resourceDefinition; }
            set 
            { 
                resourceDefinition = value;
                // The definition is applied to the current WMS map straight away, and also to each
                // map that validation creates.
                if (OGCWMSMap != null)
                {
                    OGCWMSMap.ResourceDefinition = this.resourceDefinition;
                }
            }
        }

        /// <summary>
        /// Gets or sets the LayerSubset that we will display when we do the next refresh.
        /// </summary>
        public string LayerSubset
        {
            get 
            {
                // Without a WMS map, setting this is ignored and reading it returns an empty
                // string.
                if (OGCWMSMap == null)
                {
                    return string.Empty;
                }
                else
                {
                    return OGCWMSMap.MapLayerNames;
                }
            }
            set
            {
                if (OGCWMSMap != null)
                {
                    OGCWMSMap.MapLayerNames = value;
                }
            }
        }

        /// <summary>
        /// If true, only show the layer subset that is defined by "LayerSubset" property.
        /// DEFAULT is true;
        /// </summary>
        public bool ShowOnlyLayerSubsetInTOC
        {
            get 
            {
                if (OGCWMSMap == null)
                {
                    // The default of true is reported when no WMS map exists, and setting the
                    // value then has no effect.
                    return true;
                }
                else
                {
                    return OGCWMSMap.ShowOnlyLayerSubsetInTOC;
                }
            }
            set
            {
                if (OGCWMSMap != null)
                {
                    OGCWMSMap.ShowOnlyLayerSubsetInTOC = value;
                }
            }
        }

        /// <summary>
        /// We draw the image resulting in an error as an image.
        /// </summary>
        public bool DisplayErrorAsImage
        {
            get
            {
                // Unlike the other WMS map accessors, this one does not check for null, so it
                // throws if the map could not be built.
                return InitProps.WMSMap.DisplayErrorAsImage;
            }
            set
            {
                InitProps.WMSMap.DisplayErrorAsImage = value;
            }
        }

        public string Website
        {
            get { return NonInitProps.website; }
            set { NonInitProps.website = value; }
        }

        /// <summary>
        /// Returns true if the website contains a valid OGC service.
        /// </summary>
        /// <param name="website"></param>
        /// <returns></returns>
        public bool IsValidUrl(string website)
        {
            bool result = false;
            try
            {
                // Outside an HTTP request, any URL containing "token=" is accepted without
                // contacting the service.
                if (HttpContext.Current == null || HttpContext.Current.Server == null)
                {
                    if (website.ToLower().Contains("token="))
                    {
                        //try a fast check to see if we passed a token
                        //if so, return true
                        return true;
                    }
                }
                OGCWMSMap wmsMap = new OGCWMSMap(website);
                wmsMap.ResourceDefinition = this.ResourceDefinition;
                if (this.DataSource != null)
                {
                    wmsMap.ResourceIdentity = this.DataSource.Identity;
                }
                // A fixed 5000 is passed here instead of ValidationTimeout. The method only needs
                // to see whether the service answers at all.
                result = wmsMap.ValidateService(5000); // just need appropriate response, so shortening wait time
            }
            catch
            {}

            return  result;
        }
		#endregion
		#region IGISResourceMembers

		///<summary>
		/// Provides access to the service that handles communication with the map on the server.
		///</summary>
		public IGISDataSource DataSource
		{
			get { return this._dataSource; }
			set
			{
                // The value must not be null, because its DataSourceDefinition is read straight
                // away. The untrimmed definition becomes the website, and it is trimmed only at
                // the end of this setter.
                _dataSource = value;
                NonInitProps.website = _dataSource.DataSourceDefinition;
                string dataSourceDef = _dataSource.DataSourceDefinition;
                // A trailing "&" is removed so the last query parameter does not produce an empty
                // entry. For example, "a?layers=1&" becomes "a?layers=1".
                if (dataSourceDef.EndsWith("&"))
                {
                    dataSourceDef = dataSourceDef.Remove(dataSourceDef.Length - 1);
                }

                //Get the service properties set by the user.  Look for them after the first "?" in the 
                //DataSourceDefinition
                int firstQuestion = dataSourceDef.IndexOf("?");
                // Only a "?" that is neither the first nor the last character counts as a query.
                // The text between the first and second "?" is parsed for layers and TOC settings.
                if ( firstQuestion > 0 && firstQuestion < dataSourceDef.Length - 1)
                {
                    string[] splits = dataSourceDef.Split(new char[]{'?'});
                    if (splits.Length > 1)
                    {
                        GetServiceProperties(splits[1]);
                    }
                }

                // A website ending in ".asp" gets a "?" so that request parameters can be appended
                // directly.
                if (NonInitProps.website.EndsWith(".asp"))
                {
                    NonInitProps.website = NonInitProps.website + "?";
                }
                NonInitProps.website = NonInitProps.website.Trim();
			}
		}

        internal OGCWMSMap OGCWMSMap
        {
            get
            {
                return InitProps.WMSMap;
            }
            set
            {
                InitProps.WMSMap = value;
            }
        }

		///<summary>Returns the collection of nested <see cref="MapFunctionality"/>.</summary>
		public GISFunctionalityCollection Functionalities
		{
			get { return this.functionalities; }
			set { this.functionalities = value; }
		}

		///<summary>
		/// Returns whether or not the resource provides a specific functionality.
		///</summary>
		///<remarks>
		/// This method is newly added at ArcGIS 8.3.  Implementations of this class written for 8.2 and earlier can safely return true or false based on a configuration property.
		///</remarks>
		///<param name="functionalityType"></param>
		///<returns></returns>
		public bool SupportsFunctionality(System.Type functionalityType)
		{
			// Tile functionality is reported as unsupported, and CreateFunctionality returns null
			// for it and for any other unknown type.
			if (functionalityType == typeof (IMapFunctionality))  return true;
			if (functionalityType == typeof (IMapTocFunctionality))  return true;
			if (functionalityType == typeof (ITileFunctionality))  return false;
			if (functionalityType == typeof (IQueryFunctionality)) return true;
            return false;
		}

		///<summary>
		/// Create a resource functionality object of the requested type, associated with the given Name.
		///</summary>
		///<param name="functionalityType">The functionality type to create.</param>
		///<param name="functionalityName">The element name used to configure the functionality.  It is also used to look up any caches.</param>
		///<returns>The newly created IGISFunctionality object.  None of the IGM methods will ever be called on it until after it is added to the Functionalities collection.</returns>
		public IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
		{
			if (functionalityType == typeof(IMapFunctionality))
			{
                MapFunctionality func;
				func = new MapFunctionality(functionalityName, this);
				return func;
			}

            if (functionalityType == typeof(IMapTocFunctionality))
            {
                MapTocFunctionality func;
                func = new MapTocFunctionality(functionalityName, this);
                return func;
            }

			if (functionalityType == typeof(IQueryFunctionality))
			{
				QueryFunctionality func;
				func = new QueryFunctionality(functionalityName, this);
				return func;
			}
			
            return null;
		}
        #endregion

		#region BaseResource Members

        /// <summary>
        /// publicly expose whether the service has been initialized.
        /// </summary>
        public bool Initialized
        {
            get { return _initialized; }
        }

		/// <summary>
		/// From IGISManageable.  Not used for now in the encapsulated WMSMapSevice and MapResource classes.
		/// </summary>
		public void LoadState()
		{
		}

		/// <summary>
		/// Connects to the WMS Server and gets the MapDescription and extents.
		/// </summary>
		public void Initialize()
        {
            // With OncePerSession, the service is checked only on the first Initialize of the
            // session. Later calls reuse the stored result and throw if that result was invalid.
            // This only carries over between requests if SaveState is called.
            if ((this.ValidationInterval == ValidationInterval.Always) || ((ValidationInterval == ValidationInterval.OncePerSession) && (NonInitProps.firstValidationForTheSession)))
            {
                _initialized = ValidateService();
                NonInitProps.firstValidationForTheSession = false;
            }
            else
            {
                _initialized = NonInitProps.serviceValid;
                if (!NonInitProps.serviceValid)
                {
                    throw new Exception(WmsUtility.GetResourceString("MapResourceExceptionServiceWasNotValidEarlierInTheSession"));
                }
            }

        }

        /// <summary>
        /// The ValidationTimeout for the Initialize service request time out. Useful for cases such as wait time for a stateless service cookie to be recognized (in seconds)
        /// </summary>
        public int ValidationTimeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
		/// <summary>
		/// Stores the resource properties in the data source state.
		/// </summary>
		public void SaveState()
        {
            // Only objects already created are written back. A property set that was never read
            // this request leaves the stored entry in place, and so does one whose build failed
            // before it got its map information.
            if (DataSource == null || DataSource.State == null)
            {
                return;
            }
            if (initProps != null && initProps.MapInformation != null)
            {
                DataSource.State[keyInit] = initProps;
            }
            if (nonInitProps != null)
            {
                DataSource.State[keyNonInit] = nonInitProps.Save();
            }
		}

        /// <summary>
        /// Clear out any Session State for this resource.
        /// </summary>
        public void ClearState()
        {
            if (DataSource == null || DataSource.State == null)
            {
                return;
            }
            // Both entries are set to null instead of removed. The getters treat null as absent
            // and rebuild from defaults.
            DataSource.State[keyInit] = null;
            DataSource.State[keyNonInit] = null;
        }

		#endregion

        /// <summary>
        /// Validate the WMS Service.  This method will initialize or re-initialize the server with new
        /// extent, service info, spatial references, etc.
        /// </summary>
        public bool ValidateService()
        {
            OGCWMSMap wmsMap = new OGCWMSMap(this.Website);
            wmsMap.ResourceDefinition = this.ResourceDefinition;
            if (this.DataSource != null)
            {
                wmsMap.ResourceIdentity = this.DataSource.Identity;
            }
            // Validation always goes through a new OGCWMSMap built from the current website. The
            // cached WMS map in InitProps is not used and is left unchanged.
            NonInitProps.serviceValid = wmsMap.ValidateService(this.ValidationTimeout);
            NonInitProps.serviceValidated = true;
            return NonInitProps.serviceValid;
        }

		#region Private methods

        string key
        {
            get
            {
                // State keys combine the type and resource name, for example "…MapResource:Roads".
                // Resources with the same name on one data source would share state, and renaming
                // a resource makes its earlier state unreachable.
                return string.Format("{0}:{1}", this.GetType(), this.Name);
            }
        }
        string keyInit
        {
            get
            {
                return key + "MapResourceInit";
            }
        }
        string keyNonInit
        {
            get
            {
                return key + "MapResourceNonInit";
            }
        }

		#endregion

        #region IDisposable Members

        /// <summary>
        /// Only the in-memory copies are dropped. The state saved in the data source stays, so the
        /// next access restores it.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
            nonInitProps = null;
            initProps = null;
        }

        #endregion

        #region IValidationSettings Members

        public ValidationInterval ValidationInterval
        {
            get
            {
                return NonInitProps.validationInterval;
            }
            set
            {
                NonInitProps.validationInterval = value;
            }
        }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Only the name, definition and background color are written to and read from XML.
            // Everything else lives in session state or comes from the data source definition. A
            // missing "colorARGB" attribute converts to 0, which is a fully transparent color.
            name = reader.GetAttribute("name");
            resourceDefinition = reader.GetAttribute("definition");
            backgroundColor = Color.FromArgb(Convert.ToInt32(reader.GetAttribute("colorARGB")));

            // This advances past the element so the caller's reader continues after it.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("name", name);
            writer.WriteAttributeString("definition", resourceDefinition);
            writer.WriteAttributeString("colorARGB", this.backgroundColor.ToArgb().ToString());
        }

        #endregion

        private string GetServiceProperties(string wmsProperties)
        {
            if (string.IsNullOrEmpty(wmsProperties))
            {
                return string.Empty;
            }

            wmsProperties.Trim();
            string strServiceDefinition = string.Empty;
            string[] splits = wmsProperties.Split(new char[] { '&' });
            for (int i = 0; i < splits.Length; i++)
            {
                string[] splits1 = splits[i].Split(new char[] { '=' });
                // Parts with no "=" are skipped.
                if (splits1.Length > 1)
                {
                    // Only the keys "layers", "layersubset" and "showonlylayersubsetintoc" are
                    // kept, in any letter case and in their original order. For example, "layers=a
                    // b&foo=1" gives a service definition of "layers=ab". Every space is removed,
                    // including spaces inside values.
                    switch (splits1[0].ToLower().Trim())
                    {
                        case "layers":
                        case "layersubset":
                        case "showonlylayersubsetintoc":
                            if (!string.IsNullOrEmpty(strServiceDefinition))
                            {
                                strServiceDefinition += "&";
                            }
                            strServiceDefinition += splits[i].Trim();
                            break;
                    }
                }
            }
            strServiceDefinition = strServiceDefinition.Replace(" ", "");
            this.ServiceDefinition = strServiceDefinition;
            return strServiceDefinition;

        }
	}
}
