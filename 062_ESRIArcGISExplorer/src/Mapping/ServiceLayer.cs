using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;

//esriCarto
using esriCore = global::esriSystem;
using esriGeom = global::esriGeometry;


namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Specifies an Open Geospatial Consortium (OGC) Web Mapping Service (WMS) or an ArcGIS Server service as a Layer instance.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Create an instance of <b>ESRI.ArcGISExplorer.Mapping.ServiceLayer</b> using the OpenWms, OpenImageServer, OpenGlobeServer, or OpenMapServer methods.
    /// </para>
    /// </remarks>
    /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(System.Uri,string,string,string)"/>
    /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenImageServer(System.Uri,string,string,string)"/>
    /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenGlobeServer(System.Uri,string,string,string,string)"/>
    /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenMapServer(System.Uri,string,string,string)"/>
    public sealed partial class ServiceLayer : Layer, IMapItemParent
    {
        #region private members

        readonly MapServerHandle _iMapServer = new MapServerHandle();
        ServiceConnectionProperties _connectionProperties;
        
        /// <summary>
        /// True while a globe service layer is shown through its 2D map service counterpart in a 2D
        /// display.
        /// </summary>
        bool _currentlyConnectedTo2DService; //flag used to check whether we connected to the 2D instead of a 3D service
        bool _imsUsePng;
        //for group layers - so we won't need to traverse the ILayer heirarchy
        MapItemCollection _childItems;
        //a list of PopupInfo for sub layers (not in layer behavior 3d element sources)
        private System.Collections.ObjectModel.Collection<ServicePopupInfo> _popupInfoCol;
        //if reconnecting the layer we don't want to re create the _childItems collection
        bool _reconnectingLayer;
        bool _isGPToolResult;
        PopupLayerProperties _popupProperties;
        #endregion

        /// <summary>
        /// Initializes a new instance of the ServiceLayer class based on service connection properties.
        /// </summary>
        /// <param name="connectionProperties"> The service connection properties.</param>
        public ServiceLayer(ServiceConnectionProperties connectionProperties)
        {
            OnConstruction();

            Init(connectionProperties);
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ServiceLayer()
        {
            OnConstruction();

            Init(null);
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PopupLayerProperties PopupProperties
        {
            get
            {
                EntryPoint();
                PopupLayerProperties tempPopupProperties = _popupProperties;

                return tempPopupProperties;
            }
            set
            {
                EntryPoint();
                // The handler is moved from the old object to the new one so only the current
                // popup properties raise change notices; null detaches without attaching.
                if (_popupProperties != null)
                    _popupProperties.Changed -= new EventHandler(OnPopupPropertiesChanged);

                _popupProperties = value;
                if (_popupProperties != null)
                    _popupProperties.Changed += new EventHandler(OnPopupPropertiesChanged);

            }
        }
        #region private methods

        private void Init(ServiceConnectionProperties connectionProperties)
        {
            _childItems = new MapItemCollection(this);
            _imsUsePng = true;
            _reconnectingLayer = false;
            _isGPToolResult = false;

            // The passed properties are copied so the caller's object and this layer never share
            // state.
            if (connectionProperties != null)
                _connectionProperties = connectionProperties.Clone();
            else
                _connectionProperties = new ServiceConnectionProperties();
            _canQuery = false;
            _imageServerLayerProperties = null;
            _checkedCanQuery = false;
            _capabilities = string.Empty;
            // Neutral enhancement values: 0 brightness, 0 contrast and a gamma of 1.0 leave the
            // image unchanged; they match the XML DefaultValue attributes so defaults are not
            // written out.
            _brightness = 0;
            _contrast = 0;
            _gamma = 1.0;
            _supportedMosaicMethods = new Dictionary<string, string>();
            _tileOrderFields = new List<string>();
            _mosaicOperators = new List<string>();
            _isRESTService = false;
            _isFeatureService = false;
        }
        #region properties


        [XmlIgnore]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Dictionary<string, string> SupportedMosiacMethods
        {
            get
            {
                // A copy is returned so callers cannot change the stored methods.
                Dictionary<string, string> tempMosiacMethods = new Dictionary<string, string>(_supportedMosaicMethods);
                return tempMosiacMethods;
            }
        }

        /// <summary>
        /// Reads all the properties from the image server properties.
        /// </summary>
        /// <param name="navigator"></param>
        /// <param name="prop"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private Dictionary<string, string> ReadImageMosaicMethod(XPathNavigator navigator, string prop, string attribute)
        {
            XPathNavigator navTemp = null;
            string[] values = null;
            string[] keyvalue = null;
            Dictionary<string, string> serviceProperties = null;
            serviceProperties = new Dictionary<string, string>(); 
            try
            {    
                #region read values  

                // The whole body sits in the try, so a missing node (navTemp null) or a malformed
                // value ends reading and returns whatever pairs were collected so far, possibly an
                // empty dictionary.
                navTemp = navigator.SelectSingleNode(prop);
                navTemp.MoveToFirstAttribute();
                do
                {
                    //Has the attribute name been passed in to this method
                    if (string.Compare(navTemp.Name, attribute, true) == 0)
                    {

                        // The attribute value is a ';'-separated list of "key:value" pairs, for
                        // example "a:NorthWest;b:Center" gives a -> "North-West" and b ->
                        // "Center".
                        values = navTemp.Value.Split(new char[] { ';' });
                        for (int i = 0; i < values.Length; ++i)
                        {
                            keyvalue = values[i].Split(new char[] { ':' });
                            // Entries without a ':' are skipped; anything after a second ':' is
                            // dropped.
                            if (keyvalue.Length > 1)
                            {
                                //REST returns North-West for the key value of 'NorthWest'
                                if (string.Compare(keyvalue[1], "NorthWest") == 0)
                                {
                                    // Add throws on a duplicate key, which the catch swallows, so
                                    // pairs after the duplicate are lost.
                                    serviceProperties.Add(keyvalue[0], "North-West");
                                }
                                else
                                {
                                    serviceProperties.Add(keyvalue[0], keyvalue[1]);
                                }
                            }
                        }
                    }
                }
                while (navTemp.MoveToNextAttribute());

                #endregion
            }

            catch (Exception)
            {
                //Error reading properties for the specified attribute name
            }

            return serviceProperties;
        }



        /// <summary>
        /// Reads all the properties for an image server property value separated by ';'.
        /// </summary>
        /// <param name="navigator">The XPathNavigator Initialized by the image server properties.</param>
        /// <param name="prop">The XPath position where the attribute lives.</param>
        /// <param name="attribute">The attribute name.</param>
        /// <returns></returns>
        private List<string> ReadImagePropertyValues(XPathNavigator navigator, string prop, string attribute)
        {
            XPathNavigator navTemp = null;
            string[] values = null;
            List<string> serviceProperties = null;
            serviceProperties = new List<string>(); 
            try
            {    
                #region read values

                // A missing node or failing read is swallowed below and returns the items read so
                // far, possibly none.
                navTemp = navigator.SelectSingleNode(prop);
                navTemp.MoveToFirstAttribute();
                do
                {
                    //Has the attribute name been passed in to this method
                    if (string.Compare(navTemp.Name, attribute, true) == 0)
                    {
                        // Every ';'-separated piece is kept, including empty ones, so "a;;b" gives
                        // three entries and a trailing ';' gives an empty last entry.
                        values = navTemp.Value.Split(new char[] { ';' });
                        for (int i = 0; i < values.Length; ++i)
                        {
                            serviceProperties.Add(values[i]);
                        }
                    }
                }
                while (navTemp.MoveToNextAttribute());

                #endregion
            }
            catch (Exception)
            {
                //Error reading properties for the specified attribute name
            }

            return serviceProperties;
        }

        #endregion

        private string DecryptConnectionPassword
        {
            get
            {
                string tempPwd = null;
                // An absent or empty password yields an empty string rather than null, so callers
                // can pass it straight on.
                if (_connectionProperties.Password == null ||
                     _connectionProperties.Password.Length == 0)
                {
                    return "";
                }
                else
                {
                    tempPwd = EncryptionHelper.Decrypt(_connectionProperties.Password);
                    if (tempPwd.StartsWith(_connectionProperties.Url.ToString()))
                    {
                        tempPwd = tempPwd.Remove(0, _connectionProperties.Url.ToString().Length);
                    }

                    return tempPwd;
                }
            }
        }


        private void ClearConnectionProperties()
        {
            if (_connectionProperties != null)
                _connectionProperties.Clear();
        }

        internal void CheckForConnectTo2DService()
        {
            MapDisplay tempMapDisplay = null;
            tempMapDisplay = GetMapDisplay();
            if (tempMapDisplay == null)
                return;
            // Runs only when the layer is attached to a map display; a layer not yet on a display
            // keeps whatever connection it has.
            if (tempMapDisplay.DisplayMode == DisplayMode.Display2D &&
                               _connectionProperties.ServiceType == ServiceType.GlobeServer &&
                               _currentlyConnectedTo2DService == false)
            {
                // Elevation sources have no 2D counterpart to switch to, so they stay on the globe
                // service.
                if (this.Behavior3D != LayerBehavior3D.ElevationSource)
                {
                    // The globe service is swapped for its 2D map service counterpart only for the
                    // duration of Connect; the name and type are put back afterwards, so the
                    // stored connection properties always keep describing the globe service.
                    string orginalSvcName = _connectionProperties.ServiceName; //Used to restore after connect to 2d service
                    // This one service name maps to a different 2D service name; every other globe
                    // service is expected to have a map service named with a "_2D" suffix, for
                    // example "Elevation" becomes "Elevation_2D".
                    if (orginalSvcName == "I3_Imagery_Prime_World")
                    {
                        _connectionProperties.ServiceName = "World_Imagery";
                    }
                    else
                    {
                        _connectionProperties.ServiceName = _connectionProperties.ServiceName + "_2D";
                    }
                    _connectionProperties.ServiceType = ServiceType.MapServer;
                    // Capabilities is forced to "Map" while connecting to the 2D service and
                    // emptied afterwards, so CanQuery sees no "Query" or "Data" for this
                    // substitute connection.
                    _capabilities = @"Map";
                    this.Connect();
                    // A failed 2D connection is not reported; the error is cleared so the layer
                    // does not show an error state for the substitute connection.
                    if (this.ConnectionStatus.HasError)
                        this.ConnectionStatus.ClearError();
                    _capabilities = "";

                    // Set even if the connection failed, so the swap is not retried on every call
                    // while the display stays 2D.
                    _currentlyConnectedTo2DService = true;
                    _connectionProperties.ServiceName = orginalSvcName;
                    _connectionProperties.ServiceType = ServiceType.GlobeServer;
                }

            }
            else if (tempMapDisplay.DisplayMode == DisplayMode.Display3D &&
                      _currentlyConnectedTo2DService == true)
            {
                _currentlyConnectedTo2DService = false;
                this.Connect();
            }
        }

        //recursive method to add all the  Children to all levels of the sub layer tree
        unsafe private void SetOrUpdateChildItems(esriCarto.ILayer* pLayer)
        {
            ServiceLayer tempLayer = null;
            // First connection builds the sublayer tree directly under this layer.
            if (_childItems.Count == 0)
            {
                AddSubItems(this, pLayer);
            }
            else if (_childItems.Count > 0)
            {
                // A throwaway layer receives the freshly read tree so it can be compared with the
                // existing one without disturbing the items callers may already hold.
                tempLayer = new ServiceLayer();
                AddSubItems(tempLayer, pLayer);
                // When the structure is unchanged, the existing child objects are kept and only
                // their settings are copied from the new ones, so references to them and their
                // identities survive a reconnect.
                if (IsIdenticalSubLayers(_childItems, tempLayer.ChildItems))
                {
                    SetSubItemsVisibility(_childItems, tempLayer.ChildItems);
                }
                else
                {
                    // A changed structure cannot be matched item by item, so the tree is rebuilt
                    // from scratch.
                    _childItems.Clear();
                    AddSubItems(this, pLayer);
                }
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        private bool IsIdenticalSubLayers(MapItemCollection items1, MapItemCollection items2)
        {
            int i = 0;
            // Comparison is by count, then by name at each position, recursing into child layers;
            // order matters, so the same sublayers in a different order count as different.
            if (items1.Count != items2.Count)
                return false;
            for (i = 0; i < items1.Count; ++i)
            {
                if (items1[i].Name != items2[i].Name)
                    return false;
                ServiceChildLayer childLayer1 = null;
                ServiceChildLayer childLayer2 = null;
                childLayer1 = items1[i] as ServiceChildLayer;
                childLayer2 = items2[i] as ServiceChildLayer;
                // Only pairs where both items are ServiceChildLayer are compared deeper; any other
                // pair with matching names counts as identical at that level.
                if ((childLayer1 != null) && (childLayer2 != null) &&
                     (!IsIdenticalSubLayers(childLayer1.ChildItems, childLayer2.ChildItems)))
                {
                    return false;
                }
            }
            return true;
        }

        private void SetSubItemsVisibility(MapItemCollection items1, MapItemCollection items2)
        {
            int i = 0;
            ServiceChildLayer oldChildLayer = null;
            ServiceChildLayer newChildLayer = null;
            // Assumes both collections have the same shape, as checked by IsIdenticalSubLayers
            // before this is called.
            for (i = 0; i < items1.Count; ++i)
            {
                oldChildLayer = items1[i] as ServiceChildLayer;
                newChildLayer = items2[i] as ServiceChildLayer;
                // Stops at the first item that is not a ServiceChildLayer; later siblings are not
                // synced.
                if ((oldChildLayer == null) || (newChildLayer == null))
                    break;
                oldChildLayer.SyncSettings(newChildLayer);
                //recursive call until all sub layers of a sub layer have been processed for visibility
                SetSubItemsVisibility(oldChildLayer.ChildItems, newChildLayer.ChildItems);
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        private bool OutOfScaleRange(double minScale, double maxScale, double mapScale)
        {
            // Zero or NaN on both limits means no scale range, so the layer is never out of range.
            if ((minScale == 0 && maxScale == 0) || (double.IsNaN(minScale) && double.IsNaN(maxScale)))
                return false;
            else if (double.IsNaN(minScale) == false &&
                        minScale != 0 && mapScale > minScale)
            {
                return true;
            }
            else if (double.IsNaN(maxScale) == false &&
                              maxScale != 0 && mapScale < maxScale)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        
        private void OnPopupPropertiesChanged(object sender, EventArgs e)
        {
            RaiseMapItemChange(MapItemChangeStatus.LayerPopupProperties);
        }

        internal bool IsGPToolResult
        {
            get
            {
                return _isGPToolResult;
            }
        }

        internal void UpdateWMSLayerProperties()
        {
            // Assumes the WMS tree has a single root at index 0; an empty collection throws here.
            ServiceChildLayer rootLayer = _childItems[0] as ServiceChildLayer;
            if (rootLayer == null || rootLayer.ChildItems == null)
                return;
            for (int i = 0; i < rootLayer.ChildItems.Count; ++i)
            {
                ServiceChildLayer subLayer = rootLayer.ChildItems[i] as ServiceChildLayer;
                if (subLayer == null)
                    continue;
                // Only the sublayer whose name equals the configured sub-service name is shown;
                // all its siblings are hidden. The comparison is case-sensitive.
                if (subLayer.Name.Equals(_connectionProperties.SubServiceName))
                    subLayer.Hide = false;
                else
                    subLayer.Hide = true;
            }
        }

        /// <summary>
        /// Appends one character per sublayer in depth-first order, '1' for visible and '0' for
        /// hidden, to the existing string, so a parent visible with two hidden children gives
        /// "100". The string is not reset here.
        /// </summary>
        internal void GetSubItemsVisibilityString(MapItemCollection items)
        {
            for (int i = 0; i < items.Count; ++i)
            {
                ServiceChildLayer childLayer = items[i] as ServiceChildLayer;
                // Stops at the first item that is not a ServiceChildLayer, so later siblings add
                // nothing.
                if (childLayer == null)
                    break;
                if (childLayer.Visible)
                    _subLayerVisibility = _subLayerVisibility + "1";
                else
                    _subLayerVisibility = _subLayerVisibility + "0";
                GetSubItemsVisibilityString(childLayer.ChildItems);
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute]
        [DefaultValue("")]
        public string Capabilities
        {
            get
            {
                return _capabilities;
            }
            set
            {
                _capabilities = value;
            }
        }

        [XmlIgnore]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Collections.ObjectModel.ReadOnlyCollection<string> OrderFields
        {
            get
            {
                // A read-only view over the live list, so later changes to the list show through
                // it.
                ReadOnlyCollection<string> tempOrderFields = new ReadOnlyCollection<string>(_tileOrderFields);

                return tempOrderFields;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public System.Collections.ObjectModel.ReadOnlyCollection<string> MosaicOperators
        {
            get
            {
                ReadOnlyCollection<string> tempMocaicOperators = new ReadOnlyCollection<string>(_mosaicOperators);

                return tempMocaicOperators;
            }
        }

        /// <summary>
        /// Returns information about whether the service can be queried or not.
        /// </summary>
        /// <remarks>
        /// <para>This information is determined at the connection time. </para>
        /// <para>NOTE: This member is not available in MapViewer and the framework raises an exception if used.</para>
        /// </remarks>
        /// <example>
        /// <para>This example determines if the service can be queried or not.</para>
        /// <code lang="CS">
        /// //this example does a set query for the service layer if the service layer can be queried.
        /// void QueryLayer(ESRI.ArcGISExplorer.Mapping.ServiceLayer layer, string queryString, int maxRecords)
        /// {
        ///     if(layer.CanQuery)
        ///     {    
        ///         layer.SetFeatureQuery(queryString, maxRecords);
        ///     }
        /// }
        /// </code>
        /// </example>
        public bool CanQuery
        {
            get
            {
                EntryPoint();
                // The answer is computed once and cached; later calls return the stored value
                // until Init resets the flags.
                if (!_checkedCanQuery)
                {
                    //ArcGIS Server cached services are not queriable, so check if the layer can be queried
                    if (!_capabilities.Contains("Query") || !_capabilities.Contains("Data"))
                        _checkedCanQuery = true;

                    if (!_checkedCanQuery)
                    {
                        // The layer is queryable if any descendant sublayer is; the cast assumes
                        // every descendant is a ServiceChildLayer and throws otherwise.
                        using(IEnumerator<MapItem> tempIEnumerator = (IEnumerator<MapItem>)Descendants.GetEnumerator())
						{
						    while(tempIEnumerator.MoveNext())
						    {
						         ServiceChildLayer tempLayer = (ServiceChildLayer)tempIEnumerator.Current;
								
						        if (tempLayer.CanQuery)
                                {
                                    _canQuery = true;
                                    break;
                                }
						    }
						}
                    }
                }
                // Marked as checked even when no sublayer was found, so a false result is cached
                // too.
                _checkedCanQuery = true;

                return _canQuery;
            }
        }
        /// <summary>
        /// Gets or sets the connection properties of the ServiceLayer.
        /// </summary>
        public ServiceConnectionProperties ServiceConnectionProperties
        {
            get
            {
                EntryPoint();
                return _connectionProperties;
            }
            set
            {
                EntryPoint();
                // Connection settings can only be replaced while disconnected; disconnect first,
                // then set, then connect.
                if (_connectionProperties != null && _connectionProperties.IsConnected)
                {
                    throw new InvalidOperationException("Unable to set ServiceConnectionProperties when layer is connected");
                }

                // A copy is stored so later changes to the caller's object do not affect this
                // layer; a null value throws here.
                _connectionProperties = value.Clone();
            }
        }

        public static ServiceLayer CreateFromXmlString(string xml)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            // Deserializing runs the XML setters, including the enhancement ones, which throw if
            // the layer does not support them.
            ServiceLayer tempServiceLayer = XmlHelper.FromXml<ServiceLayer>(xml);
            return tempServiceLayer;
        }

        public new ServiceLayer Clone()
        {    
            EntryPoint();
            return base.Clone() as ServiceLayer;
        }

        /***START MAPWORKSPACELAYER PROP METHODS***/
        public override bool CanChangeAttribution
        {
            get
            {
                return false;
            }
        }

        [XmlIgnore]
         public override string Attribution
        {
            set
            { }
        }

        /// <summary>
        /// specifies how a layer will be displayed when the ArcGIS Explorer display is 3D.
        /// </summary>
        [XmlIgnore]
        public override LayerBehavior3D Behavior3D
        {
            get
            {
                EntryPoint();
                return Behavior3DInternal;
            }
            set
            {
                // Behavior3D is fixed once the layer holds a connected layer object; it must be
                // chosen before connecting.
                if (_iLayer.op_Implicit() != null)
                {
                    throw new System.InvalidOperationException("Changing Behaviour3D is only supported with service layers before they are connected.");
                }
                Behavior3DInternal = value;
            }
        }
        #region internalUseOnly
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void InternalReconnect()
        {
            EntryPoint();
            // The flag tells Disconnect, which Connect may call, to keep the existing child items
            // so SetOrUpdateChildItems can compare and reuse them.
            _reconnectingLayer = true;
            Connect();
            _reconnectingLayer = false;
        }
        #endregion

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageServerLayerProperties ImageServerLayerProperties
        {
            get
            {
                return _imageServerLayerProperties;
            }
            set
            {
                // Before the service type is known, for example while deserializing, the
                // properties are only stored; for an image service they are pushed to the layer
                // and its cache is fully refreshed.
                if (_connectionProperties.ServiceType == ServiceType.Unknown)
                {
                    _imageServerLayerProperties = value;
                }
                else if (_connectionProperties.ServiceType == ServiceType.ImageServer)
                {

                    _imageServerLayerProperties = value;
                    UpdateILayerImageServerProperties();
                    RefreshLayer(RefreshLayerOptions.FullCacheRefresh);

                }
                else
                    throw new ExplorerException("ImageServerLayerProperties can only be applied to and Image Server Layer");
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public int Brightness
        {
            get
            {
                EntryPoint();
                return _brightness;
            }
            set
            {
                EntryPoint();

                // Each enhancement setter throws when the layer does not support the change, then
                // pushes all three values to the underlying layer and redraws.
                if (!this.CanChangeBrightness)
                    throw new ExplorerException("This ServiceLayer does not support brightness changes");

                _brightness = value;
                UpdateILayerWithEnhancementProps();
                QuickLayerRefresh();

                // Marks the persisted state as out of date after an interactive change.
                _cacheInSyncWithPersistence = false;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute("Brightness")]
        [DefaultValue(0)]
        public int XmlBrightness
        {
            get
            {
                EntryPoint();
                // Reading for serialization marks the cache as matching what is being saved.
                _cacheInSyncWithPersistence = true;
                return Brightness;
            }
            set
            {
                EntryPoint();
                // Goes through Brightness so the same capability check applies when loading from
                // XML; the sync flag is set after, because the setter clears it.
                Brightness = value;
                _cacheInSyncWithPersistence = true;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public int Contrast
        {
            get
            {
                EntryPoint();

                return _contrast;
            }
            set
            {
                EntryPoint();

                if (!this.CanChangeContrast)
                    throw new ExplorerException("This ServiceLayer does not support contrast changes");

                _contrast = value;
                UpdateILayerWithEnhancementProps();
                QuickLayerRefresh();

                _cacheInSyncWithPersistence = false;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute("Contrast")]
        [DefaultValue(0)]
        public int XmlContrast
        {
            get
            {
                EntryPoint();
                _cacheInSyncWithPersistence = true;
                return Contrast;
            }
            set
            {
                EntryPoint();
                // Goes through Contrast so the capability check applies on load; the flag is set
                // after, because the setter clears it.
                Contrast = value;
                _cacheInSyncWithPersistence = true;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public double Gamma
        {
            get
            {
                EntryPoint();

                return _gamma;
            }
            set
            {
                EntryPoint();

                if (!this.CanChangeGamma)
                    throw new ExplorerException("This ServiceLayer does not support gamma changes");

                _gamma = value;
                UpdateILayerWithEnhancementProps();
                QuickLayerRefresh();

                _cacheInSyncWithPersistence = false;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute("Gamma")]
        [DefaultValue(1.0)]
        public double XmlGamma
        {
            get
            {
                EntryPoint();
                _cacheInSyncWithPersistence = true;
                return Gamma;
            }
            set
            {
                EntryPoint();
                // Goes through Gamma so the capability check applies on load; the flag is set
                // after, because the setter clears it.
                Gamma = value;
                _cacheInSyncWithPersistence = true;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsBaseMapReferenceLayer
        {
            get
            {
                EntryPoint();

                return _isReferenceLayer;
            }
            set
            {
                EntryPoint();

                _isReferenceLayer = value;
            }
        }

        /// <summary>
        /// Disconnects the ServiceLayer instance.
        /// </summary>
        public sealed override void Disconnect()
        {
            EntryPoint();
            // Does nothing when no layer object is held, so calling it twice is harmless.
            if (_iLayer.op_Implicit() != null)
            {
                // Listeners are told of the disconnect before the layer object is released.
                _connectionProperties.IsConnected = false;
                RaiseMapItemChange(MapItemChangeStatus.LayerDisconnected);
                _iLayer.Release();
                this.ConnectionStatus.ClearError();
                // Child items survive a reconnect so their identities and settings can be kept.
                if (!_reconnectingLayer)
                    _childItems.Clear();
            }
        }

        /// <summary>
        /// Gets a collection of MapItems in the layer of the first child level (not descendant).
        /// </summary>
        /// <example>
        /// <para>This example iterates to each layer defined as a child of another layer (for example, each of the sublayers)</para>
        /// <code lang="CS">
        /// void PromptAll(ESRI.ArcGISExplorer.Mapping.Layer layer)
        /// {
        ///     foreach(MapItem  item in layer.Descendants)
        ///     {
        ///         if(item is ESRI.ArcGISExplorer.Mapping.ServiceLayer)
        ///             ((ServiceLayer)item).PromptSetProperties();
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// Sub PromptAll(ByVal layer As ESRI.ArcGISExplorer.Mapping.Layer)
        ///     For Each item As MapItem In layer.Descendants
        ///         If TypeOf item Is ESRI.ArcGISExplorer.Mapping.ServiceLayer Then
        ///             CType(item, ESRI.ArcGISExplorer.Mapping.ServiceLayer).PromptSetProperties()
        ///         End If
        ///     Next
        ///End Sub 'PromptAll
        /// </code>
        /// </example>
        [XmlArrayItem(Type = typeof(ServiceChildLayer))]
        public MapItemCollection ChildItems
        {
            get
            {
                EntryPoint();
                return _childItems;
            }
        }
        /// <summary>
        /// Gets a collection of MapItems in the layer at all child levels (for example, including sublayers of sublayers) - this collection is read only.
        /// </summary>
        public IEnumerable<MapItem> Descendants
        {
            get
            {
                return new MapItemDescendantsEnumerable(this);
            }
        }
        /// <summary>
        /// Gets a collection of MapItems in the layer from the sublayers up to the group layer - this collection is read only.
        /// </summary>
        public IEnumerable<MapItem> DescendantsBottomUp
        {
            get
            {
                return new MapItemReverseDescendantsEnumerable(this);
            }
        }
        /// <summary>
        /// Gets a MapItem from the tree that has the specified name.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        /// <returns>The  first MapItem with the specified name (in depth-first search order).</returns>
        /// <example>
        /// <para>This example shows how to get a reference to a service layer with a specific name (e.g. "USA Freeways") from a grouplayer named "Major Roads" that has been delivered as a .lyr file with ArcGIS Explorer:</para>
        /// <code lang="CS">
        /// ESRI.ArcGISExplorer.Mapping.ServiceLayer svc =
        ///     grouplayer.FindByName("USA Freeways") as ESRI.ArcGISExplorer.Mapping.ServiceLayer;
        /// </code>
        /// <code lang="VB.NET">
        /// Dim svc as ESRI.ArcGISExplorer.Mapping.ServiceLayer = Ctype(grouplayer.FindByName("USA Freeways")), ESRI.ArcGISExplorer.Mapping.ServiceLayer)
        /// </code>
        /// </example>
        public MapItem FindByName(String name)
        {
            EntryPoint();
            return MapItemHelper.FindByName(name, Descendants);
        }
        /// <summary>
        /// Gets a MapItem from the Descendants with a specific ID.
        /// </summary>
        /// <param name="id">The unique identifier of the MapItem.</param>
        /// <returns>The MapItem with the specified ID.</returns>
        public MapItem FindById(Guid id)
        {
            EntryPoint();
            return MapItemHelper.FindById(id, Descendants);
        }

        /// <summary>
        /// Determines whether a MapItem with a specific ID is a descendant of the layer.
        /// </summary>
        /// <param name="item">The MapItem to find.</param>
        /// <returns>Gets a value indicating whether the layer contains the specified MapItem.</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Contains(MapItem item)
        {
            EntryPoint();
            return MapItemHelper.Contains(item, this);
        }

        /// <summary>
        /// Gets all the Mapitems in the Descendants whose type is or derives from ESRI.ArcGISExplorer.Mapping.MapItem.
        /// </summary>
        /// <returns>The Descendants MapItems that can be converted into a System.Type.</returns>
        /// <example>
        /// <para>This example shows how to get all the service layers from a group layer that has been opened from a .lyr file with ArcGIS Explorer:</para>
        /// <code lang="CS">
        /// void UpdateAllServiceLayers(ESRI.ArcGISExplorer.Mapping.Layer layer)
        /// {
        ///     foreach(ESRI.ArcGISExplorer.Mapping.ServiceLayer svc in  layer.GetMapItems&lt;ESRI.ArcGISExplorer.Mapping.ServiceLayer&gt;())
        ///     {
        ///         svc.Refresh();
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// sub UpdateAllServiceLayers(ByVal layer As ESRI.ArcGISExplorer.Mapping.Layer)
        ///     dim svc as ESRI.ArcGISExplorer.Mapping.ServiceLayer = nothing
        ///     for each svc in layer.gerMapItems(Of ESRI.ArcGISExplorer.Mapping.ServiceLayer)()
        ///         svc.Refresh()
        ///     next
        /// end sub
        /// </code>
        /// </example>
        public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
        {
            EntryPoint();
            return MapItemHelper.GetMapItems<T>(Descendants);
        }

        /// <summary>
        /// Creates a new WMS layer.
        /// </summary>
        /// <param name="url">The URL of the WMS service change subService the name of the layer/subLayer to be used from the WMS service. If null then it will be assumed the main layer is being changed.</param>
        /// <param name="subServiceName">The name of the layer/subLayer to be used from the WMS service instead of the root level layer.</param>
        /// <param name="username">The user name for the WMS service.</param>
        /// <param name="password">The password for the WMS service.</param>
        /// <returns>A new ServiceLayer containing the specified WMS sub service.</returns>
        /// <exception cref="System.ArgumentException">Unsupported parameters.</exception>        
        /// <example>
        /// <para>The example below demonstrates how to create a new WMS layer.</para>
        /// <code lang="CS">
        /// static void MyOpenWms(ESRI.ArcGISExplorer.Mapping.Map map)
        /// {
        ///     try
        ///     {
        ///         // create a new WMS service layer to the service
        ///         ESRI.ArcGISExplorer.Mapping.ServiceLayer service = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(new Uri("http://onmoon.jpl.nasa.gov/wms.cgi"), "MOON_CLRSMOSAIC");
        ///         if (service != null)
        ///             map.Layers.Add(service);
        ///     }
        ///     catch (Exception ex)
        ///     {
        ///         // manage exception
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// Shared Sub MyOpenWms(ByVal map As ESRI.ArcGISExplorer.Mapping.Map)
        ///   Try ' create a new WMS service layer to the service
        ///       Dim service As ESRI.ArcGISExplorer.Mapping.ServiceLayer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(New Uri("http://onmoon.jpl.nasa.gov/wms.cgi"), "MOON_CLRSMOSAIC")
        ///       If service IsNot Nothing Then
        ///           map.Layers.Add(service)
        ///       End If
        ///  Catch ex As Exception ' manage exception
        ///  End Try
        ///End Sub
        /// </code>
        /// </example>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(System.Uri,string)"/>                
        public static ServiceLayer OpenWms(Uri url, string subServiceName, string username, string password)
        {
            ServiceLayer tempLayer = null;
            ServiceConnectionProperties connectionProperties = null;
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            connectionProperties = new ArcGISExplorer.Data.ServiceConnectionProperties(ServiceType.Wms, url);
            connectionProperties.SubServiceName = subServiceName;
            connectionProperties.SetUsernamePassword(username, password);
            tempLayer = new ServiceLayer(connectionProperties);
            // Every Open method connects straight away and throws the connection error on failure,
            // so a returned layer is always connected.
            if (tempLayer.Connect())
                return tempLayer;
            else
            {
                throw tempLayer.ConnectionStatus.ErrorException;
            }
        }
        /// <summary>
        /// Creates a new WMS layer.
        /// </summary>
        /// <param name="url">URL of the WMS service.</param>
        /// <param name="subServiceName">Name of the layer/subLayer to be used from the WMS service. If null(C#, C++) or Nothing (VB.NET) then it will be assumed the main layer is being requested by an ArcGIS Explorer application.</param>
        /// <returns>A new ServiceLayer that contains the WMS subservice.</returns>
        /// <exception cref="System.ArgumentException">Unsupported parameters.</exception>  
        /// <example>
        /// This example demonstrates how to create a new WMS serivce layer.
        /// <code lang="CS">
        /// static void MyOpenWms(ESRI.ArcGISExplorer.Mapping.Map map)
        /// {
        ///     try
        ///     {
        ///         // create a new WMS layer to the map
        ///         ESRI.ArcGISExplorer.Mapping.ServiceLayer service = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(new Uri("http://onmoon.jpl.nasa.gov/wms.cgi"), "MOON_CLRSMOSAIC");
        ///         if (service != null)
        ///         map.Layers.Add(service);
        ///     }
        ///     catch (Exception ex)
        ///     {
        ///         // manage exception in code
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// Shared Sub MyOpenWms(ByVal map As ESRI.ArcGISExplorer.Mapping.Map)
        ///     Try
        ///         ' create a new WMS layer to the map
        ///         Dim service As ESRI.ArcGISExplorer.Mapping.ServiceLayer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(New Uri("http://onmoon.jpl.nasa.gov/wms.cgi"), "MOON_CLRSMOSAIC")
        ///         If service IsNot Nothing Then
        ///             map.Layers.Add(service)
        ///         End If
        ///     Catch ex As Exception
        ///         ' manage exception in code
        ///     End Try
        /// End Sub
        /// </code>
        /// </example>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenWms(System.Uri,string,string,string)"/>            
        public static ServiceLayer OpenWms(Uri url, string subServiceName)
        {
            ArcGISExplorer.Internal.Environment.Init();

            ComHelpers.CheckSTAThread();
            return OpenWms(url, subServiceName, "", "");
        }
        /// <summary>
        /// Creates a new IMS layer.
        /// </summary>
        /// <param name="url">The URL of the IMS service.</param>
        /// <param name="serviceName">Name of the service to be used for this layer.</param>
        /// <param name="username">The user name for the IMS service.</param>
        /// <param name="password">The password for the IMS service.</param>
        /// <returns> ServiceLayer that contains the IMS service.</returns>
        /// <remarks>
        /// <para>
        /// ArcGIS Server Internet Map Services must have 'TrustedIP' enabled through ArcGIS Server Manager 
        /// in order to be accessed using this OpenIms() method.
        /// </para>
        /// </remarks>
        /// <exception cref="System.ArgumentException">Unsupported parameters.</exception>  
        /// <example>
        /// The example below demonstrate how to use the OpenIms() method.
        /// <code lang="CS">
        /// static void MyOpenIms(ESRI.ArcGISExplorer.Mapping.Map map)
        /// {
        ///     try
        ///     {
        ///         // create a new WMS layer to the map
        ///         ESRI.ArcGISExplorer.Mapping.ServiceLayer service = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(new Uri("http://server/arcgis/services"), "PublicMapService");
        ///         if (service != null)
        ///         map.Layers.Add(service);
        ///     }
        ///     catch (Exception ex)
        ///     {
        ///         // manage exception in code
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// Shared Sub MyOpenIms(ByVal map As ESRI.ArcGISExplorer.Mapping.Map)
        ///     Try
        ///         ' create a new WMS layer to the map
        ///         Dim service As ESRI.ArcGISExplorer.Mapping.ServiceLayer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(New Uri("http://server/arcgis/services"), "PublicMapService")
        ///            If service IsNot Nothing Then
        ///                 map.Layers.Add(service)
        ///             End If
        ///     Catch ex As Exception
        ///         ' manage exception in code
        ///     End Try
        /// End Sub
        /// </code>
        /// </example>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(System.Uri,string)"/>        
        public static ServiceLayer OpenIms(Uri url, string serviceName, string username, string password)
        {
            ArcGISExplorer.Internal.Environment.Init();

            ComHelpers.CheckSTAThread();
            ServiceLayer tempLayer = null;
            ServiceConnectionProperties connectionProperties = null;

            connectionProperties = new ServiceConnectionProperties(ServiceType.Ims, url, serviceName);
            connectionProperties.SetUsernamePassword(username, password);
            tempLayer = new ServiceLayer(connectionProperties);
            if (tempLayer.Connect())
                return tempLayer;
            else
            {
                throw tempLayer.ConnectionStatus.ErrorException;
            }
        }
        /// <summary>
        /// Creates a new IMS layer.
        /// </summary>
        /// <param name="url">The URL of the IMS service.</param>
        /// <param name="serviceName">Name of the service to be used for this layer.</param>
        /// <returns> ServiceLayer that contains the IMS service.</returns>
        /// <remarks>
        /// <para>
        /// ArcGIS Server Internet Map Services must have 'TrustedIP' enabled through ArcGIS Server Manager 
        /// in order to be accessed using this OpenIms() method.
        /// </para>
        /// </remarks>
        /// <exception cref="System.ArgumentException">Unsupported parameters.</exception>  
        /// <example>
        /// The example below demonstrate how to use the OpenIms() method.
        /// <code lang="CS">
        /// static void MyOpenIms(ESRI.ArcGISExplorer.Mapping.Map map)
        /// {
        ///     try
        ///     {
        ///         // create a new WMS layer to the map
        ///         ESRI.ArcGISExplorer.Mapping.ServiceLayer service = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(new Uri("http://server/arcgis/services"), "PublicMapService");
        ///         if (service != null)
        ///         map.Layers.Add(service);
        ///     }
        ///     catch (Exception ex)
        ///     {
        ///         // manage exception in code
        ///     }
        /// }
        /// </code>
        /// <code lang="VB.NET">
        /// Shared Sub MyOpenIms(ByVal map As ESRI.ArcGISExplorer.Mapping.Map)
        ///     Try
        ///         ' create a new WMS layer to the map
        ///         Dim service As ESRI.ArcGISExplorer.Mapping.ServiceLayer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(New Uri("http://server/arcgis/services"), "PublicMapService")
        ///            If service IsNot Nothing Then
        ///                 map.Layers.Add(service)
        ///             End If
        ///     Catch ex As Exception
        ///         ' manage exception in code
        ///     End Try
        /// End Sub
        /// </code>
        /// </example>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenIms(System.Uri,string,string,string)"/>  
        public static ServiceLayer OpenIms(Uri url, string serviceName)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenIms(url, serviceName, "", "");
        }
        /// <summary>
        /// creates a new ESRI.ArcGISExplorer.Mapping.ServiceLayer object based on an ArcGIS Server 'Map Service' (MapServer)
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <returns></returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenMapServer(System.Uri)"/>  
        public static ServiceLayer OpenMapServer(Uri url)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenMapServer(url, "", "", "");
        }

        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server 'Map Service' (MapServer)
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The vitual directory and name of the map service.</param>
        /// <returns>A new ServiceLayer.</returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenMapServer(System.Uri,string,string,string)"/>  
        public static ServiceLayer OpenMapServer(Uri url, string service)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenMapServer(url, service, "", "");
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ServiceLayer OpenGPToolMapServer(Uri url, string service, string toolName, string resultName, string jobID, Envelope resultExtent)
        {
            ServiceLayer layer = null;
            ServiceConnectionProperties connectionProperties = null;
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // The sub-service is built from the tool, result and job as "tool/result/job".
            connectionProperties = new ServiceConnectionProperties(ServiceType.MapServer, url,
                                                                        service, String.Format(@"{0}/{1}/{2}", toolName, resultName, jobID));
            connectionProperties.MapServerResultExtent = resultExtent;

            layer = new ServiceLayer(connectionProperties);
            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                throw layer.ConnectionStatus.ErrorException;
            }
        }

        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server Image Service (ImageServer).
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The virtual directory and name of the image service.</param>
        /// <param name="username">The user name for the ArcGIS Server image service.</param>
        /// <param name="password">The password for the ArcGIS Server image service.</param>
        /// <returns></returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenImageServer(System.Uri)"/>  
        public static ServiceLayer OpenImageServer(Uri url, string service, string username, string password)
        {
            ServiceLayer layer = null;
            ServiceConnectionProperties connectionProperties = null;
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            connectionProperties = new ServiceConnectionProperties(ServiceType.ImageServer, url, service);
            connectionProperties.SetUsernamePassword(username, password);
            layer = new ServiceLayer(connectionProperties);
            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                throw layer.ConnectionStatus.ErrorException;
            }
        }
        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server Image Service (ImageServer).
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The virtual directory and name of the image service.</param>
        /// <returns>A new ServiceLayer based on an ArcGIS Server ImageServer.</returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenImageServer(System.Uri,string,string,string)"/>  
        public static ServiceLayer OpenImageServer(Uri url, string service)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenImageServer(url, service, "", "");
        }

        public static ServiceLayer OpenImageServer(Uri url)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // Splits a REST image service URL into server URL and service name. For
            // ".../arcgis/rest/services/Folder/Elev/ImageServer" the server URL is
            // ".../arcgis/services/" and the service name "Folder/Elev".
            string temp = url.AbsoluteUri;

            char[] urlChars = { '/' };
            string[] urlSplit = temp.Split(urlChars);

            bool isStart = false;

            string startUrl = "";
            string serviceName = "";

            for (int i = 0; i < urlSplit.Length; i++)
            {
                // The "rest" segment is dropped before "services" is found; segments up to and
                // including "services" form the server URL.
                if (!urlSplit[i].Equals("rest", StringComparison.CurrentCultureIgnoreCase) && !isStart)
                {
                    startUrl += urlSplit[i];
                    startUrl += "/";

                    if (urlSplit[i].Equals("services", StringComparison.CurrentCultureIgnoreCase))
                    {
                        isStart = true;
                    }
                }
                else if (isStart && !urlSplit[i].Equals("ImageServer", StringComparison.CurrentCultureIgnoreCase))
                {
                    serviceName += urlSplit[i];
                    serviceName += "/";
                }
            }

            char[] ch = { '/' };
            serviceName = serviceName.TrimEnd(ch);
            // A URL without a "services" segment puts everything into startUrl and leaves the
            // service name empty.
            Uri newUrl = new Uri(startUrl);

            return OpenImageServer(newUrl, serviceName, "", "");
        }
        /// <overloads>
        /// Creates a new ServiceLayer object based on an ArcGIS Server cached map service (MapServer in an ArcGIS Server cache).
        /// </overloads>
        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server cached map service (MapServer in an ArcGIS Server cache).
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The virtual directory and name of the map service.</param>
        /// <param name="subService">The submap service.</param>
        /// <param name="username">The user name for the ArcGIS Server cached map service.</param>
        /// <param name="password">The password for the ArcGIS Server cached map service.</param>
        /// <returns></returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenGlobeServer(System.Uri,string,string)"/>  

        public static ServiceLayer OpenGlobeServer(Uri url, string service, string subService, string username, string password)
        {

            ServiceLayer layer = null;
            ServiceConnectionProperties connectionProperties = null;
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            connectionProperties = new ServiceConnectionProperties(ServiceType.GlobeServer, url, service, subService);
            connectionProperties.SetUsernamePassword(username, password);
            layer = new ServiceLayer(connectionProperties);
            //use subService as layer name in the layers list if passed else use service
            if (!String.IsNullOrEmpty(subService))
                layer.Name = subService;
            else if (connectionProperties.ServiceName.Contains("/"))
                layer.Name = connectionProperties.ServiceName.Remove(0, connectionProperties.ServiceName.LastIndexOf("/") + 1);
            else
                layer.Name = connectionProperties.ServiceName;

            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                throw layer.ConnectionStatus.ErrorException;
            }
        }

        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server cached map service (MapServer in an ArcGIS Server cache).
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The virtual directory and name of the map service.</param>
        /// <param name="subService">The submap service.</param>
        /// <returns>A new ServiceLayer based on an ArcGIS Server MapService</returns>
        /// <seealso cref="ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenGlobeServer(System.Uri,string,string,string,string)"/>         

        public static ServiceLayer OpenGlobeServer(Uri url, string service, string subService)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenGlobeServer(url, service, subService, "", "");
        }

        /// <summary>
        /// Opens a BingMaps instance according to the specified bingMapsInfo.
        /// </summary>
        /// <param name="bingMapsService">
        /// A BingMapsService to be used to specify which bing maps service 
        /// should be opened.
        /// </param>
        /// <returns></returns>
        public static ServiceLayer OpenBingMaps(BingMapsService bingMapsService)
        {
            ServiceLayer layer = null;
            ServiceConnectionProperties connectionProperties = null;

            connectionProperties = new ServiceConnectionProperties(bingMapsService);
            layer = new ServiceLayer(connectionProperties);

            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                throw layer.ConnectionStatus.ErrorException;
            }
        }

        /// <summary>
        /// Opens an OpenStreet map layer.
        /// </summary>
        /// <returns></returns>
        public static ServiceLayer OpenOpenStreetMap()
        {
            ServiceLayer layer = null;
            ServiceConnectionProperties connectionProperties = null;

            connectionProperties = new ServiceConnectionProperties(ServiceType.OpenStreetMap);
            layer = new ServiceLayer(connectionProperties);

            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                throw layer.ConnectionStatus.ErrorException;
            }
        }
        /// <overloads>
        /// Creates a new ServiceLayer object based on an ArcGIS Server operational layer service object(FeatureService in an ArcGIS Server Map Service).
        /// </overloads>
        /// <summary>
        /// Creates a new ServiceLayer object based on an ArcGIS Server operational layer service object(FeatureService in an ArcGIS Server Map Service).
        /// </summary>
        /// <param name="url">The URL of the ArcGIS Server instance.</param>
        /// <param name="service">The virtual directory and name of the map service.</param>
        /// <param name="username">The user name for the ArcGIS Server FeatureService.</param>
        /// <param name="password">The password for the ArcGIS Server FeatureService.</param>
        /// <returns></returns>
        public static ServiceLayer OpenFeatureServer(Uri url, string service, string username, string password)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            String tempUrl = null;
            bool isStart = false; //locate "/services" segment
            tempUrl = "";
            // An empty service name means the URL is the full service URL; it is split into the
            // server URL up to "services" and the service path up to "FeatureServer".
            if (service.Length == 0)
            {
                //if url is not of a map service point to "rest/services" 
                //and svc name is empty then url is full service url
                String temp = url.AbsoluteUri;
                char[] urlChar = { '/' };
                String[] urlSplit = temp.Split(urlChar);


                for (int i = 0; i < urlSplit.Length; i++)
                {
                    if (!isStart)
                    {
                        tempUrl += urlSplit[i];
                        tempUrl += "/";
                        // Unlike OpenImageServer, "rest" is kept in the server URL here.
                        if (urlSplit[i].Equals("services",StringComparison.CurrentCultureIgnoreCase))
                        {
                            isStart = true;
                        }
                    }
                    else if (isStart)
                    {
                        /* by the time *"/services"* segment is found break the loop URL is partial 
                         * if one of the segments after "services" is FeatureServer then break*/
                        if (!urlSplit[i].Equals("FeatureServer", StringComparison.CurrentCultureIgnoreCase))
                        {
                            service += urlSplit[i];
                            service += "/";
                         }
                         else
                         {
                             break;
                         }

                    }

                    
                }
            }
            else
            {
                //if url is just main services url service name to be appended
                tempUrl = url.AbsoluteUri;
                
            }
            //Remove "/" from the end if present
            if (tempUrl.EndsWith("/"))
            {
                tempUrl = tempUrl.Remove(tempUrl.Length-1, 1);
            }
            Uri urlNew = new Uri(tempUrl);

           
            if (service.EndsWith("/"))
            {
                service = service.Remove(service.Length - 1, 1);
            }
            ServiceConnectionProperties connectionProperties = 
                new ServiceConnectionProperties(ServiceType.FeatureServer, urlNew, service);
            
            connectionProperties.SetUsernamePassword(username, password);
            ServiceLayer layer = new ServiceLayer(connectionProperties);

           
            //if connection failes with resource name added and contructed proper url try for single name connection
            if (layer.Connect())
            {
                return layer;
            }
            else
            {
                // The first error is kept and rethrown if the fallback also fails, so the caller
                // sees why the primary attempt failed.
                Exception ex = layer.ConnectionStatus.ErrorException;
                // The fallback uses the URL as passed, not the shortened one, with the service
                // name already built.
                connectionProperties = 
                    new ServiceConnectionProperties(ServiceType.FeatureServer, url, service);
                
                connectionProperties.SetUsernamePassword(username, password);
                layer = new ServiceLayer(connectionProperties);
                if (layer.Connect())
                {
                    return layer;
                }
                else
                {
                    throw ex;
                }
            }
       

        }

        public static ServiceLayer OpenFeatureServer(Uri url)
        {
            ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return OpenFeatureServer(url, "", "", "");
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static BingKeyCallbackImpl BingKeyCallbackImpl
        {
            get
            {
                return _bingKeyCallbackImpl;
            }
            set
            {
                _bingKeyCallbackImpl = value;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsRESTService
        {
            get
            {
                return _isRESTService;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string REST_URL
        {
            get
            {
                // Joins URL and service name with '/'; a URL already ending in '/' gives a doubled
                // slash.
                return _connectionProperties.Url + @"/" + _connectionProperties.ServiceName;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public bool IsFeatureService
        {
            get
            {
                return _isFeatureService;
            }
        }

        bool _canQuery;
        string _capabilities;
        ImageServerLayerProperties _imageServerLayerProperties;
        bool _checkedCanQuery;
        int _brightness;
        int _contrast;
        double _gamma;
        private Dictionary<string, string> _supportedMosaicMethods;
        private List<string> _tileOrderFields;
        private List<string> _mosaicOperators;
        private static BingKeyCallbackImpl _bingKeyCallbackImpl;
        private string _subLayerVisibility;
        private string _bstrToolJobID;
        private bool _isRESTService;
        private bool _isFeatureService;
        private bool _isReferenceLayer;
    }
}
