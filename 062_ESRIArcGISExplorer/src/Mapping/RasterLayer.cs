using System;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;
using esriCarto;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary> Layer containing a sampled raster </summary>
    public sealed partial class RasterLayer : Layer
    {
        #region Public members

        /// <summary> Construct from a DataSourceProperties </summary>
        /// <param name="dataSourceProperties">DataSourceProperties instance that holds the data source parameters used to connect</param>
        public RasterLayer(DataSourceProperties dataSourceProperties) { OnConstruction(); Init(dataSourceProperties); }

        /// <summary> Layer contructor </summary>
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RasterLayer() { OnConstruction(); Init(null); }

        #region Layer persistence

        /// <summary>
        /// Create a new layer with properties as determined from passed-in XML
        /// </summary>
        /// <param name="xml">Layer XML to use as the creation properties</param>
        /// <returns>The newly created layer</returns>
        public static RasterLayer CreateFromXmlString(string xml)
        {
            // Static factories have no instance to run OnConstruction, so they run the environment
            // and STA checks themselves.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            // The deserializer builds the layer through the parameterless constructor and then
            // runs the Xml property setters.
            RasterLayer newLayer = XmlHelper.FromXml<RasterLayer>(xml);   // FromXml will Finalize this layer
            return newLayer;
        }

        /// <summary>
        /// Perform a deep clone of this Layer
        /// </summary>
        public new RasterLayer Clone()
        {
            EntryPoint();
            return base.Clone() as RasterLayer;
        }

        #endregion

        #region Opening rasters

        /// <summary> Open a raster file and return a connected layer </summary>
        /// <param name="path">Path of the raster file</param>
        /// <returns>The connected layer</returns>
        public static RasterLayer OpenRasterFile(string path)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            RasterLayer rasterLayer = new RasterLayer(new DataSourceProperties(path));
            // A failed connection throws the error held in ConnectionStatus, so callers never
            // receive an unconnected layer.
            if (!rasterLayer.Connect())
                throw rasterLayer.ConnectionStatus.ErrorException;

            return rasterLayer;
        }

        /// <summary> Open a raster stored in a file geodatabase and return a connected layer </summary>
        /// <param name="path">Path of the file geodatabase</param>
        /// <param name="rastername">Name of the raster in the geodatabase</param>
        /// <returns>The connected layer</returns>
        public static RasterLayer OpenFileGeodatabaseRaster(string path, string rastername)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            RasterLayer rasterLayer = new RasterLayer(new DataSourceProperties(path, rastername));
            if (!rasterLayer.Connect())
                throw rasterLayer.ConnectionStatus.ErrorException;

            return rasterLayer;
        }

        /// <summary> Open a raster stored in an ArcSDE geodatabase and return a connected layer </summary>
        /// <param name="connectionProperties">Properties used to connect to the ArcSDE geodatabase</param>
        /// <param name="rastername">Name of the raster in the geodatabase</param>
        /// <returns>The connected layer</returns>
        public static RasterLayer OpenArcSDERaster(ArcSDEConnectionProperties connectionProperties, string rastername)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            RasterLayer rasterLayer = new RasterLayer(new DataSourceProperties(connectionProperties, rastername));
            if (!rasterLayer.Connect())
                throw rasterLayer.ConnectionStatus.ErrorException;

            return rasterLayer;
        }

        /// <summary> Create a connected layer from an existing Raster </summary>
        /// <param name="raster">Raster to display in the layer</param>
        /// <returns>The connected layer</returns>
        public static RasterLayer OpenFromRaster(Raster raster)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // Starts with empty data source properties because the connection comes from the given
            // raster, not from a path.
            RasterLayer rasterLayer = new RasterLayer();
            if (!rasterLayer.ConnectRaster(raster))
                throw rasterLayer.ConnectionStatus.ErrorException;

            return rasterLayer;
        }

        #endregion

        /// <summary>Gets and sets background transparent color</summary>
        [XmlIgnore]
        public Color BackgroundTransparentColor
        {
            get
            {
                EntryPoint();
                return _bkgndTransparentColor;
            }
            set
            {
                EntryPoint();
                // Only a real change resets the native transparency, clears the cache and raises a
                // change event.
                if (value != _bkgndTransparentColor)
                {
                    // Mark the flag so that SetRasterBackgroundTransparency correctly sets the Transparency on the COM object
                    _bkgndTransColorSet = false;
                    _bkgndTransparentColor = value;
                    SetRasterBackgroundTransparency();
                    RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
                    
                    this.RaiseMapItemChange(MapItemChangeStatus.RasterTransparentColor);
                }
            }
        }

        /// <summary> Persistence access for the BackgroundTransparentColor property to be used as part of deserialization or serialization in CreateFromXmlString or XmlString </summary>
        [XmlAttribute(AttributeName = "BackgroundTransparentColor")]
        [DefaultValue("")] // Setting the DefaultValue is the key to ExcludeDefaultForSerialization
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string XmlBackgroundTransparentColor
        {
            get
            {
                EntryPoint();
                return ESRI.ArcGISExplorer.Internal.BitmapHelper.SaveColor(_bkgndTransparentColor);
            }
            set
            {
                EntryPoint();
                // An empty string in the XML gives the default, so a missing attribute leaves the
                // layer with no transparent colour.
                Color colorToAssignToLayer = BitmapHelper.LoadColor(value);
                _bkgndTransparentColor = colorToAssignToLayer;
                
                // Unlike the public setter, this path does not refresh the layer or raise a change
                // event, because during deserialization the layer may not be shown yet.
                SetRasterBackgroundTransparency();
            }
        }

        #region Illumination

        /// <summary> Brightness of the display </summary>
        /// <value> </value>
        [XmlIgnore]
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
                // Throws before storing, so a refused value leaves the old brightness in place.
                if (!CanChangeBrightness)
                    throw new ExplorerException("This RasterLayer does not support brightness changes");

                _brightness = value;
                UpdateILayerWithEnhancementProps();
                
                // No map update necessary
                QuickLayerRefresh();

                // The displayed cache now differs from what was last persisted, so Disconnect will
                // delete it.
                _cacheInSyncWithPersistence = false;
            }
        }

        /// <summary> Persisted property value for <see cref="Brightness"/></summary>
        [XmlAttribute(AttributeName = "Brightness")]
        [DefaultValue(0)] // Setting the DefaultValue is the key to ExcludeDefaultForSerialization
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int XmlBrightness
        {
            get
            {
                EntryPoint();
                // The cache will be invalid only after this XML is retrieved
                _cacheInSyncWithPersistence = true;
                return Brightness;
            }
            set
            {
                EntryPoint();
                // The public setter marks the cache as out of sync, so the flag must be set back
                // to true after this call, not before.
                Brightness = value;

                // The cache was in sync with XML, but the prior may have invalidated it.  Set this last
                _cacheInSyncWithPersistence = true;
            }
        }

        /// <summary> Contrast of the display </summary>
        /// <value> </value>
        [XmlIgnore]
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
                // Throws before storing, so a refused value leaves the old contrast in place.
                if (!CanChangeContrast)
                    throw new ExplorerException("This RasterLayer does not support contrast changes");

                _contrast = value;
                UpdateILayerWithEnhancementProps();
                
                // No map update necessary
                QuickLayerRefresh();

                _cacheInSyncWithPersistence = false;
            }
        }

        /// <summary> Persisted property value for <see cref="Contrast"/></summary>
        [XmlAttribute(AttributeName = "Contrast")]
        [DefaultValue(0)] // Setting the DefaultValue is the key to ExcludeDefaultForSerialization
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int XmlContrast
        {
            get
            {
                EntryPoint();
                // The cache will be invalid only after this XML is retrieved
                _cacheInSyncWithPersistence = true;
                return Contrast;
            }
            set
            {
                EntryPoint();
                // Set the sync flag after this call, because the Contrast setter clears it.
                Contrast = value;

                // The cache was in sync with XML, but the prior may have invalidated it.  Set this last
                _cacheInSyncWithPersistence = true;
            }
        }

        /// <summary> Gamma of the display </summary>
        /// <value> </value>
        [XmlIgnore]
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
                // Throws before storing, so a refused value leaves the old gamma in place.
                if (!CanChangeGamma)
                    throw new ExplorerException("This RasterLayer does not support gamma changes");

                // Like brightness and contrast, gamma is pushed through
                // UpdateILayerWithEnhancementProps here.
                _gamma = value;
                UpdateILayerWithEnhancementProps();

                QuickLayerRefresh();

                _cacheInSyncWithPersistence = false;
            }
        }

        /// <summary> Persisted property value for <see cref="Gamma"/></summary>
        [XmlAttribute(AttributeName = "Gamma")]
        [DefaultValue(1.0)] // Setting the DefaultValue is the key to ExcludeDefaultForSerialization
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public double XmlGamma
        {
            get
            {
                EntryPoint();
                // The cache will be invalid only after this XML is retrieved
                _cacheInSyncWithPersistence = true;
                return Gamma;
            }
            set
            {
                EntryPoint();
                // Set the sync flag after this call, because the Gamma setter clears it.
                Gamma = value;

                // The cache was in sync with XML, but the prior may have invalidated it.  Set this last
                _cacheInSyncWithPersistence = true;
            }
        }

        #endregion // Illumination

        #region Behavior3D

        /// <summary>
        /// Get the effective Behavior3D that is currently active for the layer.
        /// </summary>
        [XmlIgnore]
        public override LayerBehavior3D Behavior3D
        {
            get
            {
                EntryPoint();
                return this.Behavior3DInternal;
            }
        }

        #endregion

        #region Renderer

        /// <summary>Get/Set the current renderer</summary>
        [XmlElement(Type = typeof(RasterRenderer))]
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RasterRenderer Renderer
        {
            get 
            {
                EntryPoint();
                return _rasterRenderer; 
            }

            set
            {
                RasterRenderer newRasterRenderer = null;
                
                EntryPoint();
                newRasterRenderer = value;

                // Default RasterRenderer to use when the serializer provides a null value to the setter
                if (newRasterRenderer == null) 
                    newRasterRenderer = new RasterRGBRenderer();
                
                // The event subscription must move to the new renderer before the native layer is
                // updated.
                SetRasterRenderer(newRasterRenderer);

                UpdateILayerWithRenderer();

                RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
                RaiseMapItemChange(MapItemChangeStatus.Symbology);
            }
        }
        #endregion

        #region Raster DataSource

        /// <summary> Get/Set the data properties </summary>
        public DataSourceProperties DataSourceProperties
        {
            get
            {
                EntryPoint();
                return _dataSourceProperties;
            }
            set
            {
                EntryPoint();
                // A connected layer's data source cannot change; call Disconnect first.
                if (_dataSourceProperties != null && _dataSourceProperties.IsConnected)
                    throw new InvalidOperationException("Unable to set DataSourceProperties when layer is connected");

                // A null value throws here. Only a clone is kept, so later changes by the caller
                // do not reach the layer.
                _dataSourceProperties = value.Clone();
            }
        }

        #endregion

        #region Handling Disconnect

        /// <summary>
        /// Disconnect the layer
        /// </summary>
        public override void Disconnect()
        {
            EntryPoint();
            // Does nothing when there is no native layer, so calling Disconnect twice is harmless.
            if (_iLayer.op_Implicit() != null)
            {
                // The change is raised while the native interfaces are still held, so listeners
                // can still reach them.
                RaiseMapItemChange(MapItemChangeStatus.LayerDisconnected);    // Raise this change early
                _iLayer.Release();
                _iRasterLayer.Release();
                _dataSourceProperties.IsConnected = false;
                this.ConnectionStatus.ClearError();

                // If the cache doesn't reflect persisted state, delete it
                if (!_cacheInSyncWithPersistence)
                    DeleteOpposingLayerCache(true);     // Force an immediate deletion.  No need to schedule later
            }
        }

        #endregion

        #endregion

        #region Private / Internal methods

        //******************************************************Fields***************************************************
        private readonly RasterLayerHandle _iRasterLayer = new RasterLayerHandle();   // COM interface with the underlying Raster layer

        // Raster BackgroundMaskColor
        private Color _bkgndTransparentColor;
        /// <summary>
        /// While this is false, SetRasterBackgroundTransparency applies the colour to the native
        /// raster again.
        /// </summary>
        private bool _bkgndTransColorSet = false;      // Flag to detect if the transparent color has been set on the internal COM raster

        private DataSourceProperties _dataSourceProperties = null;

        // Place holder for any popup layer customization associated to this layer
        private PopupLayerProperties _popupProperties = null;

        // Place holder for renderer associated with the raster layer
        private RasterRenderer _rasterRenderer;
        /// <summary>
        /// One delegate is kept so the same instance can later be removed from the old renderer.
        /// </summary>
        private EventHandler _rendererChangedEvent;

        // Raster image enhancement properties
        private int _brightness;
        private int _contrast;
        private double _gamma;

        private void ClearConnectionProperties()
        {
            if (_dataSourceProperties != null)
                _dataSourceProperties.Clear();
        }

        private void Init(DataSourceProperties dataSourceProperties)
        {
            // Raster layers are not 3D enabled
            this.Behavior3DInternal = LayerBehavior3D.Draped;

            // Color.Empty means no transparent colour, and it serializes to an empty attribute.
            _bkgndTransparentColor = Color.Empty;   // Start out with no transparent color
            _brightness = 0;
            _contrast = 0;
            // A gamma of 1.0 leaves brightness levels unchanged and matches the XmlGamma default,
            // so an unchanged value is not written out.
            _gamma = 1.0;       // Start out with a regular gamma value

            if (dataSourceProperties != null)
                _dataSourceProperties = dataSourceProperties.Clone();
            else
                _dataSourceProperties = new DataSourceProperties();
        }

        /// <summary>
        /// Handles Layer specific cleanup on removal from scene, will be called by Layer base-class itself
        /// </summary>
        internal override sealed void OnRemoveFromView()
        {
            // Call the base implementation type
            base.OnRemoveFromView();

            // Allow Default Transparent color to be Set when the layer is re-attached to a map
            _bkgndTransColorSet = false; 
        }

        /// <summary>
        /// This is a private call to the raster renderer object to store the internal renderer object
        /// </summary>
        /// <param name="rasterRenderer"></param>
        private void SetRasterRenderer(RasterRenderer rasterRenderer)
        {
            // Create the event delegate if it's not already created
            if (_rendererChangedEvent == null)
                _rendererChangedEvent = new EventHandler(RendererChanged);

            // Remove the event delegate from the previous renderer if it exists
            if (_rasterRenderer != null)
                _rasterRenderer.RendererChanged -= _rendererChangedEvent;

            // Set the renderer object to our internal member                
            _rasterRenderer = rasterRenderer;

            // Attach the event delegate for get the renderer changed event
            if (_rasterRenderer != null)
                _rasterRenderer.RendererChanged += _rendererChangedEvent;
        }

        /// <summary>
        /// Handles edits made inside the current renderer the same way as assigning a new one.
        /// </summary>
        private void RendererChanged(object sender, EventArgs e)
        {
            UpdateILayerWithRenderer();
            RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
            RaiseMapItemChange(MapItemChangeStatus.Symbology);
        }

        private void OnPopupPropertiesChanged(object sender, EventArgs e)
        {
            RaiseMapItemChange(MapItemChangeStatus.LayerPopupProperties);
        }

        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public PopupLayerProperties PopupProperties
        {
            get
            {
                EntryPoint();
                return _popupProperties;
            }
            set
            {
                EntryPoint();
                // The handler is removed from the old properties so they stop raising changes on
                // this layer.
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
        #endregion
    }
}
