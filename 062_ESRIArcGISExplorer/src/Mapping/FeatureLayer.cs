/*
 * Binds a data source description to a native feature layer. Constructors clone the
 * DataSourceProperties and give the layer a SimpleRenderer. Connect picks a table by source type
 * and hands it to TryConnectTable, and Disconnect releases the native handles. The setters for
 * renderer, query definition and popup settings push the change to the native layer, refresh the
 * cache and raise a map item change. The static Open factories initialize the environment, check
 * for an STA thread, and throw the error stored by a failed connection; ImageServerLayerProperties
 * is a separate bag of image server settings serialized as XML attributes.
 */
namespace ESRI.ArcGISExplorer.Mapping
{
    using ESRI.ArcGISExplorer.Data;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public sealed partial class FeatureLayer : Layer
    {
        /// <summary>
        /// Forwards any change inside the popup settings object as a LayerPopupProperties map item
        /// change. The PopupProperties setter attaches and detaches this handler.
        /// </summary>
        private void OnPopupPropertiesChanged(object sender, EventArgs e)
        {
            RaiseMapItemChange(MapItemChangeStatus.LayerPopupProperties);
        }

        /// <summary>
        /// The constructors and the setter store clones here, while
        /// TryGetConnectPropertiesFromTable replaces the field with the object the table hands
        /// back.
        /// </summary>
        private DataSourceProperties _dataSourceProperties = null;
        /// <summary>
        /// Changed only through SetFeatureRenderer, so the RendererChanged subscription always
        /// follows the current renderer.
        /// </summary>
        private FeatureRenderer _featureRenderer = null;

        /// <summary>
        /// Created once on first use and then reused, so the same delegate is removed from the old
        /// renderer and added to the new one.
        /// </summary>
        private EventHandler _rendererChangedEvent;
        private string _queryDefinition;
        private PopupFeatureLayerProperties _popupProperties;

        /// <summary>
        /// --Internal use only--
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PopupFeatureLayerProperties PopupProperties
        {
            get
            {
                PopupFeatureLayerProperties retVal1;
                EntryPoint();
                retVal1 = _popupProperties;
                return retVal1;
            }
            set
            {
                EntryPoint();

                // Detaching from the old object before replacing it means only the current popup
                // settings raise changes on this layer. Assigning the same instance detaches and
                // reattaches it, leaving one subscription; assigning null just detaches.
                if (_popupProperties != null)
                {
                    _popupProperties.Changed -= this.OnPopupPropertiesChanged;
                }

                _popupProperties = value;

                if (_popupProperties != null)
                {
                    _popupProperties.Changed += this.OnPopupPropertiesChanged;
                }
            }
        }

        /// <summary>
        /// Empties the current properties object in place before TryGetConnectPropertiesFromTable
        /// replaces the field.
        /// </summary>
        private void ClearConnectionProperties()
        {
            if (_dataSourceProperties != null)
                _dataSourceProperties.Clear();
        }

        /// <summary>
        /// If popup settings already exist, they are copied onto the layer's DisplayField and
        /// ShowTips; otherwise new settings are built from the table columns.
        /// </summary>
        private void SetDefaultPopupSettings()
        {
            Column column;

            if (PopupProperties != null)
            {
                DisplayField = _popupProperties.PrimaryField;
                ShowTips = _popupProperties.ShowTips;
            }
            else
            {
                PopupProperties = new PopupFeatureLayerProperties();

                // Fallback primary field: the first column that is not OID, Geometry or Raster. It
                // stays empty if no such column exists.
                string firstPopupFieldName = "";
                Collection<string> popupFields = new Collection<string>();
                foreach (var loopItem1 in Table.Columns)
                {
                    column = loopItem1;
                    var columnType = column.Type;
                    // OID and Geometry columns never appear in the popup. Raster columns are
                    // listed but never chosen as the fallback.
                    if (columnType == ColumnType.OID || columnType == ColumnType.Geometry)
                        continue;
                    if (firstPopupFieldName == "" && columnType != ColumnType.Raster)
                        firstPopupFieldName = column.Name;
                    // The first column whose lower-cased name contains "name" becomes the primary
                    // field, because later matches are skipped once PrimaryField is non-empty.
                    // Example: columns OBJECTID (OID), Shape (Geometry), Photo (Raster), ID and
                    // CityName give popup fields Photo, ID and CityName, a fallback of ID and a
                    // primary field of CityName.
                    if (column.Name.ToLower().Contains("name") && PopupProperties.PrimaryField == "")
                        PopupProperties.PrimaryField = column.Name;
                    popupFields.Add(column.Name);
                }

                // No column matched "name", so the first eligible non-raster column is used.
                if (PopupProperties.PrimaryField == "")
                    PopupProperties.PrimaryField = firstPopupFieldName;
                PopupProperties.PopupFields = popupFields;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetConnectPropertiesFromTable(Data.Table table)
        {
            // The existing properties are cleared first. The out argument then replaces the field
            // with whatever the table hands back, and the table's result is returned.
            ClearConnectionProperties(); bool res = false;

            bool retVal1;
            res = table.GetLayerConnectionProperties(out _dataSourceProperties);
            retVal1 = res;
            return retVal1;
        }

        /// <summary>
        /// Accepts null, which leaves the layer with no renderer subscription. Every caller shown
        /// passes a non-null renderer, which Disconnect relies on when it calls
        /// SetTableGeometryType.
        /// </summary>
        private void SetFeatureRenderer(FeatureRenderer featureRenderer)
        {
            if (_rendererChangedEvent == null)
                _rendererChangedEvent = new EventHandler(RendererChanged);
#pragma warning disable IDISP004 // Don't ignore return value.
            if (_featureRenderer != null)
                _featureRenderer.RendererChanged -= _rendererChangedEvent;
            _featureRenderer = featureRenderer;
            if (_featureRenderer != null)
                _featureRenderer.RendererChanged += _rendererChangedEvent;
#pragma warning restore IDISP004 // Don't ignore return value.
        }

        /// <summary>
        /// Runs whenever the current renderer raises RendererChanged, for example after its
        /// billboard flag or symbol changes. The native layer receives the renderer and billboard
        /// settings before the full cache refresh and the Symbology notification.
        /// </summary>
        private void RendererChanged(object sender, EventArgs e)
        {
            UpdateILayerWithRenderer();
            UpdateILayerWithBillboard();
            RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
            RaiseMapItemChange(MapItemChangeStatus.Symbology);
        }

        /// <summary>
        /// Does nothing when GetMapDisplay returns null; otherwise it applies the static fix using
        /// the current renderer and the display's mode.
        /// </summary>
        internal void FixSymbolHotspot()
        {
            MapDisplay mapDisplay = GetMapDisplay();
            if (mapDisplay != null)
                FixSymbolHotspotStatic(_featureRenderer, mapDisplay.DisplayMode);
        }

        /// <summary>
        /// Both public constructors clone the passed properties, so later edits to the caller's
        /// object do not reach the layer. Layers start draped in 3D with an empty query definition.
        /// </summary>
        public FeatureLayer(DataSourceProperties dataSourceProperties, Symbol symbol)
        {
            OnConstruction();
            _dataSourceProperties = dataSourceProperties.Clone();
            Behavior3DInternal = LayerBehavior3D.Draped;
            // The renderer starts as a SimpleRenderer around the given symbol, and SimpleRenderer
            // keeps its own clone of that symbol.
            SetFeatureRenderer(new SimpleRenderer(symbol));
            _queryDefinition = string.Empty;
        }

        public FeatureLayer(DataSourceProperties dataSourceProperties)
        {
            OnConstruction();
            _dataSourceProperties = dataSourceProperties.Clone();
            Behavior3DInternal = LayerBehavior3D.Draped;
            SetFeatureRenderer(new SimpleRenderer());
            _queryDefinition = string.Empty;
        }

        /// <summary>
        /// Handle for the native feature layer. Disconnect releases it together with _iLayer.
        /// </summary>
        private readonly FeatureLayerHandle _iFeatureLayer = new FeatureLayerHandle();

        /// <summary>
        /// --Internal use only--
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public FeatureLayer()
        {
            OnConstruction();
            // A fresh, empty properties object. When OpenFromTable builds the layer,
            // TryGetConnectPropertiesFromTable clears and replaces it.
            _dataSourceProperties = new Data.DataSourceProperties();
            Behavior3DInternal = LayerBehavior3D.Draped;
            SetFeatureRenderer(new SimpleRenderer());
            _queryDefinition = string.Empty;
        }

        [DefaultValue("")]
        public string QueryDefinition
        {
            get
            {
                string retVal1;
                EntryPoint();
                retVal1 = _queryDefinition;
                return retVal1;
            }
            set
            {
                // The new definition reaches the native layer before the full cache refresh, and
                // listeners then receive a QueryDefinition change.
                EntryPoint();
                _queryDefinition = value;
                UpdateIFeatureLayerWithQueryDefinition();
                RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
                RaiseMapItemChange(MapItemChangeStatus.QueryDefinition);
            }
        }

        /// <summary>
        /// Maps serialized element names to renderer types: an element named Renderer reads a
        /// FeatureRenderer, and one named SimpleRenderer reads a SimpleRenderer.
        /// </summary>
        [XmlElement(Type = typeof(FeatureRenderer)), XmlElement(Type = typeof(SimpleRenderer), ElementName = "SimpleRenderer")]
        public FeatureRenderer Renderer
        {
            get
            {
                FeatureRenderer retVal1;
                EntryPoint();
                retVal1 = _featureRenderer;
                return retVal1;
            }
            set
            {
                FeatureRenderer featureRenderer;
                EntryPoint();
                featureRenderer = value;
                // Null is replaced by a default SimpleRenderer, so this setter never leaves the
                // layer without a renderer.
                if (featureRenderer == null)
                    featureRenderer = new SimpleRenderer();
                // Follows the same sequence as RendererChanged: the new renderer is wired up and
                // pushed to the native layer, the cache is refreshed, and Symbology is raised.
                SetFeatureRenderer(featureRenderer);
                UpdateILayerWithRenderer();
                UpdateILayerWithBillboard();
                RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
                RaiseMapItemChange(MapItemChangeStatus.Symbology);
            }
        }

        /// <summary>
        /// Static, so it performs the environment initialization and STA check itself, in place of
        /// EntryPoint, before deserializing.
        /// </summary>
        public static FeatureLayer CreateFromXmlString(string xml)
        {
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            FeatureLayer retVal1;
            retVal1 = (FeatureLayer)XmlHelper.FromXml<FeatureLayer>(xml);
            return retVal1;
        }

        public new FeatureLayer Clone()
        {
            FeatureLayer retVal1;
            EntryPoint();
            // The as cast yields null instead of throwing if the base clone is not a FeatureLayer.
            retVal1 = base.Clone() as FeatureLayer;
            return retVal1;
        }

        public DataSourceProperties DataSourceProperties
        {
            get
            {
                DataSourceProperties retVal1;

                EntryPoint();

                // Returns the layer's own instance rather than a copy, unlike the setter, which
                // stores a clone.
                retVal1 = _dataSourceProperties;
                return retVal1;
            }
            set
            {
                EntryPoint();

                // Replacing the properties is refused while they report a connection; Disconnect
                // resets that flag.
                if (_dataSourceProperties != null && _dataSourceProperties.IsConnected)
                    throw new InvalidOperationException("Unable to set DataSourceProperties when layer is connected");
                // Cloning keeps the caller's object separate from the layer's.
                _dataSourceProperties = value.Clone();
            }
        }

        /// <summary>
        /// Reports failures inside the source-specific opening by returning false rather than
        /// throwing. The exception is kept, wrapped, in ConnectionStatus.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Connect()
        {
            Data.Table table;
            Exception exception = null;
            Data.Internal.RecordSet inMemoryRecordSet;
            GPRecordSetLayer recordSetLayer;

            recordSetLayer = null;
            inMemoryRecordSet = null;
            exception = null;
            Geodatabase geodatabase = null;

            bool retVal1;
            bool retVal = false;

            EntryPoint();

            // Any earlier connection and error are dropped first, so each call starts
            // disconnected. Exceptions from EntryPoint and Disconnect fall outside the try block
            // and do propagate.
            Disconnect();

            ConnectionStatus.ClearError();

            table = null;
            try
            {
                // The source type decides how the table is opened. An unrecognized type throws a
                // ConnectionException, which the catch below turns into a stored error.
                switch (_dataSourceProperties.DataSourceType)
                {
                    case DataSourceType.ArcSDE:
                        ArcSDEConnectionProperties connectionProperties;

                        connectionProperties = _dataSourceProperties.ArcSDEConnectionProperties;
                        if (connectionProperties != null)
                        {
                            geodatabase = new Data.Geodatabase(connectionProperties);
                            // A null table is an error here only when the credentials are not
                            // saved. With saved credentials, the null table goes on to
                            // TryConnectTable.
                            table = geodatabase.OpenTable(_dataSourceProperties.DatasetName);

                            // If table is null and user name is not saved, throw an authentication exception.
                            if (table == null && !_dataSourceProperties.ArcSDEConnectionProperties.IsUsernamePasswordSaved)
                            {
                                throw new System.Security.Authentication.AuthenticationException("");
                            }
                        }
                        else
                        {
                            throw new ConnectionException("SDE connection properties are null");
                        }
                        break;

                    case DataSourceType.InMemory:
                        // A directly held in-memory table wins. Otherwise the recordset layer's
                        // table is taken, and a RecordSet, when present, overrides it because it
                        // is checked last.
                        table = _dataSourceProperties.InMemoryTable;
                        if (table == null)
                        {
                            recordSetLayer = _dataSourceProperties.RecordsetLayer;
                            if (recordSetLayer != null)
                                table = recordSetLayer.RecordSet.Table;
                            inMemoryRecordSet = _dataSourceProperties.RecordSet;
                            if (inMemoryRecordSet != null)
                                table = inMemoryRecordSet.Table;
                        }
                        break;

                    case DataSourceType.FileGeodatabase:
                        _ = Table;
                        table = Data.Table.OpenFileGeodatabaseTable(_dataSourceProperties.Path, _dataSourceProperties.DatasetName);
                        break;

                    case DataSourceType.File:
                        _ = Table;
                        table = Data.Table.OpenShapefile(_dataSourceProperties.Path);
                        break;

                    default:
                        throw new ConnectionException("The connection cannot be determined, check the DataSourceType of the connection properties is correct.");
                }

                // The chosen table, possibly null, decides the result through TryConnectTable.
                retVal = TryConnectTable(table);
            }
            catch (Exception exception2)
            {
                exception = exception2;
                // Every exception from the try block becomes a ConnectionException whose message
                // starts with "Connect failed - ", for example "Connect failed - x" for a message
                // x. The original is kept as the inner exception, and the method returns false.
                this.ConnectionStatus.SetError(new ConnectionException("Connect failed - " + exception.Message, exception));
            }
            retVal1 = retVal;
            return retVal1;
        }

        public sealed override void Disconnect()
        {
            EntryPoint();

            // Runs only while the native layer handle reports a pointer. On an unconnected layer
            // nothing happens and no LayerDisconnected change is raised.
            if (_iLayer.op_Implicit() != null)
            {
                // Listeners are told of the disconnect before the native handles are released.
                RaiseMapItemChange(MapItemChangeStatus.LayerDisconnected);

                // Tells the renderer the table geometry is None; the SimpleRenderer override can
                // replace its symbol in response.
                _featureRenderer.SetTableGeometryType(Geometry.GeometryType.None);

                // Both native handles are released, the properties are marked unconnected, and any
                // stored error is cleared.
                _iLayer.Release();
                _iFeatureLayer.Release();
                _dataSourceProperties.IsConnected = false;
                this.ConnectionStatus.ClearError();
            }
        }

        /// <summary>
        /// Each Open factory builds properties for its source, constructs a layer (which clones
        /// them) and calls Connect. On success it returns the layer; on failure it throws the error
        /// stored by Connect instead of returning false.
        /// </summary>
        public static FeatureLayer OpenShapefile(string path)
        {
            FeatureLayer featureLayer;
            DataSourceProperties connectionProperties;

            featureLayer = null;

            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            connectionProperties = new DataSourceProperties(path);

            featureLayer = new FeatureLayer(connectionProperties);
            if (featureLayer.Connect())
                return featureLayer;
            throw featureLayer.ConnectionStatus.ErrorException;
        }

        /// <summary>
        /// Same pattern as OpenShapefile, using a geodatabase path and a dataset name.
        /// </summary>
        public static FeatureLayer OpenFileGeodatabaseTable(string path, string tablename)
        {
            string databasePath;
            string datasetName;
            FeatureLayer featureLayer;
            DataSourceProperties connectionProperties;

            databasePath = path;
            datasetName = tablename;

            featureLayer = null;

            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            connectionProperties = new DataSourceProperties(databasePath, datasetName);

            featureLayer = new FeatureLayer(connectionProperties);
            if (featureLayer.Connect())
                return featureLayer;
            throw featureLayer.ConnectionStatus.ErrorException;
        }

        /// <summary>
        /// Same pattern as OpenShapefile, using ArcSDE connection properties and a dataset name.
        /// </summary>
        public static FeatureLayer OpenArcSDETable(ArcSDEConnectionProperties connectionProperties, string tablename)
        {
            string datasetName;
            FeatureLayer featureLayer;
            DataSourceProperties dataSourceProperties;

            datasetName = tablename;

            featureLayer = null;

            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            dataSourceProperties = new DataSourceProperties(connectionProperties, datasetName);

            featureLayer = new FeatureLayer(dataSourceProperties);
            if (featureLayer.Connect())
                return featureLayer;
            throw featureLayer.ConnectionStatus.ErrorException;
        }

        /// <summary>
        /// Skips Connect. The properties are taken from the table, and only if that succeeds is the
        /// same table connected directly.
        /// </summary>
        public static FeatureLayer OpenFromTable(Data.Table table)
        {
            FeatureLayer featureLayer;

            featureLayer = null;

            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            featureLayer = new FeatureLayer();
            var success = false;

            // If the table yields no properties, TryConnectTable is not called and success stays
            // false.
            if (featureLayer.TryGetConnectPropertiesFromTable(table))
                success = featureLayer.TryConnectTable(table);
            if (success)
                return featureLayer;
            throw featureLayer.ConnectionStatus.ErrorException;
        }

        /// <summary>
        /// --Internal use only--
        /// </summary>       
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public static FeatureLayer OpenFromGPRecordsetLayer(GPRecordSetLayer recordsetLayer)
        {
            FeatureLayer featureLayer;
            DataSourceProperties connectionProperties;

            featureLayer = null;

            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // Same pattern as OpenShapefile, with the properties built from the recordset layer.
            connectionProperties = new DataSourceProperties(recordsetLayer);

            featureLayer = new FeatureLayer(connectionProperties);
            if (featureLayer.Connect())
                return featureLayer;
            throw featureLayer.ConnectionStatus.ErrorException;
        }
    }

    /// <summary>
    /// A plain bag of image server settings serialized as XML attributes. Nothing is validated, so
    /// any Quality value is stored as given.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class ImageServerLayerProperties : object
    {
        /// <summary>
        /// These defaults match each property's DefaultValue attribute, so XmlSerializer omits
        /// properties that are still at these values.
        /// </summary>
        public ImageServerLayerProperties()
            : base()
        {
            _quality = 75;
            _compressionType = CompressionType.JPEG;
            _resamplingMethod = ResamplingMethod.NearestNeighbor;
            _lockRasterID = "";
            _mosaicMethod = "";
            _tileOrderBase = "";
            _tileOrderField = "";
            _mosaicOperator = "";
            _sortAscending = false;
            return;
        }

        /// <summary>
        /// Selects the first node matching the XPath in prop and returns its value as a string. Any
        /// failure, such as no matching node, returns an empty string.
        /// </summary>
        private string ReadImageProperty(System.Xml.XPath.XPathNavigator navigator, string prop)
        {
            string retVal1;

            retVal1 = "";
            try
            {
                retVal1 = System.Convert.ToString(navigator.SelectSingleNode(prop).Value);
            }
            catch (Exception)
            {
                return retVal1;
            }
            return retVal1;
        }

        private int _quality;
        [XmlAttribute]
        [DefaultValue(75)]
        public int Quality
        {
            get
            {
                int retVal1;

                retVal1 = _quality;
                return retVal1;
            }
            set
            {
                _quality = value;
            }
        }

        private CompressionType _compressionType;
        [XmlAttribute]
        [DefaultValue(CompressionType.JPEG)]
        public CompressionType Compression
        {
            get
            {
                CompressionType retVal1;

                retVal1 = _compressionType;
                return retVal1;
            }
            set
            {
                _compressionType = value;
            }
        }

        private ResamplingMethod _resamplingMethod;
        [XmlAttribute]
        [DefaultValue(ResamplingMethod.NearestNeighbor)]
        public ResamplingMethod Resampling
        {
            get
            {
                ResamplingMethod retVal1;

                retVal1 = _resamplingMethod;
                return retVal1;
            }
            set
            {
                _resamplingMethod = value;
            }
        }

        private string _mosaicMethod;
        [XmlAttribute]
        [DefaultValue("")]
        public string MosaicMethod
        {
            get
            {
                string retVal1;

                retVal1 = _mosaicMethod;
                return retVal1;
            }
            set
            {
                _mosaicMethod = value;
            }
        }

        private string _lockRasterID;
        [XmlAttribute]
        [DefaultValue("")]
        public string LockRasterID
        {
            get
            {
                string retVal1;

                retVal1 = _lockRasterID;
                return retVal1;
            }
            set
            {
                _lockRasterID = value;
            }
        }

        private string _tileOrderBase;
        [XmlAttribute]
        [DefaultValue("")]
        public string TileOrderBase
        {
            get
            {
                string retVal1;

                retVal1 = _tileOrderBase;
                return retVal1;
            }
            set
            {
                _tileOrderBase = value;
            }
        }

        private string _tileOrderField;
        [XmlAttribute]
        [DefaultValue("")]
        public string TileOrderField
        {
            get
            {
                string retVal1;

                retVal1 = _tileOrderField;
                return retVal1;
            }
            set
            {
                _tileOrderField = value;
            }
        }

        private string _mosaicOperator;
        [DefaultValue("")]
        [XmlAttribute]
        public string MosaicOperator
        {
            get
            {
                string retVal1;

                retVal1 = _mosaicOperator;
                return retVal1;
            }
            set
            {
                _mosaicOperator = value;
            }
        }

        private bool _sortAscending;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool SortAscending
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal1;

                retVal1 = _sortAscending;
                return retVal1;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _sortAscending = value;
            }
        }
    }
}
