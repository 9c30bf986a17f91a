using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;


namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a an abstract representation of a thematic layer.
    /// </summary>
    /// <remarks>
    /// ArcGIS Explorer supports four different type of layers, 
    /// graphics layer, image layer, feature layer and service layer.
    /// </remarks>
    public partial class Layer : MapItem
    {
        #region Public Members

        #region CachePolicy

        /// <summary>
        /// Specifies what should be the caching policy for this layer.
        /// </summary>
        [DefaultValue(LayerCachePolicy.Retain)]
        public LayerCachePolicy CachePolicy
        {
            get
            {
                EntryPoint();
                return _layerCachePolicy;
            }
            set
            {
                EntryPoint();
                _layerCachePolicy = value;
            }
        }

        #endregion

        #region RefreshInterval

        internal bool NeedsCacheRefresh
        {
            get
            {
                // A layer that is not in the view, or whose interval is zero, never asks for a
                // refresh, however much time has passed.
                if (!IsAddedToView || _refreshInterval == TimeSpan.Zero)
                    return false;

                // The due time moves forward by exactly one interval per true result rather than
                // being reset to now, so after a long gap this reports true on several reads in a
                // row until it catches up. For example, with a 5 minute interval and a due time 12
                // minutes in the past, three reads return true before it returns false.
                if (DateTime.Now > _nextRefreshTime)
                {
                    // Reading this property changes state, so each read that returns true uses up
                    // one due refresh; callers should read it once per check.
                    _nextRefreshTime = _nextRefreshTime + _refreshInterval;
                    return true;
                }
                return false;
            }
        }

        [XmlIgnore]
        public TimeSpan RefreshInterval
        {
            get
            {
                EntryPoint();
                return _refreshInterval;
            }
            set
            {
                EntryPoint();
                // Any non-zero value restarts the schedule from now, even when the interval itself
                // is unchanged, so the next NeedsCacheRefresh read while the layer is in the view
                // returns true.
                if (value != TimeSpan.Zero) 
                    _nextRefreshTime = DateTime.Now;

                // The change event is raised only when the interval really differs; resetting the
                // due time above still happens for an equal value.
                if (_refreshInterval == value) return;
                _refreshInterval = value;
                RaiseMapItemChange(MapItemChangeStatus.LayerRefreshInterval);
            }
        }
        
        [InternalUseOnly]
        [XmlElement(ElementName = "RefreshInterval")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public string XmlRefreshInterval
        {
            // A zero interval is saved as an empty string, which matches the DefaultValue so no
            // element is written.
            get
            {
                EntryPoint();
                if (_refreshInterval != TimeSpan.Zero)
                {
                    return _refreshInterval.ToString();
                }
                return "";
            }
            // Any null, empty or unparsable text turns refreshing off rather than throwing, so a
            // bad value in a saved layer never blocks loading.
            set
            {
                EntryPoint();

                TimeSpan time = TimeSpan.Zero;
                // TimeSpan.TryParse reads the format that TimeSpan.ToString writes in the getter,
                // for example "00:05:00" for five minutes.
                if (value != null && TimeSpan.TryParse(value, out time))
                {
                    RefreshInterval = time;
                }
                else
                {
                    RefreshInterval = TimeSpan.Zero;
                }
            }
        }

        #endregion 

        #region ClearCache

        /// <summary>
        /// Cause data saved in the cache to be deleted. 
        /// </summary>
        public void ClearCache()
        {
            EntryPoint();
            // Clearing the cache is done as a full cache refresh rather than a separate delete
            // path.
            RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
        }

        #endregion

        #region DrawIndex

        /// <summary>
        /// Gets or sets position of this layer in the map in regard to other layers. 
        /// </summary>
        /// <value>An integer that represents the position of this layer 
        /// in the map in regard to other layers. It may be one of the positive
        /// numbers from 0, or -1, to indicate the lowest drawing index value
        /// for all layers in the map.
        /// </value>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute(AttributeName = "DrawIndex")]
        [DefaultValue(-1)]
        public int XmlDrawIndex
        {
            get 
            {
                EntryPoint();
                return _drawIndex;
            }
            set
            {
                EntryPoint();
                // Set straight from the saved value with no range check and no change event; -1 is
                // the default.
                _drawIndex = value;
            }
        }

        #endregion

        #region Visible

        /// <summary>
        /// Gets or sets whether this layer is visible in the map.
        /// </summary>
        /// <value><c>true</c> if this layer is visible; otherwise <c>false</c>. </value>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                EntryPoint();
                return _visible;
            }
            set
            {
                EntryPoint();
                // Setting the same value again skips the native update and the change event.
                if (_visible == value) return;
                _visible = value;
                // The native layer is updated before listeners are told, so handlers see the new
                // visibility already applied.
                UpdateILayerVisibility();
                RaiseMapItemChange(MapItemChangeStatus.Visibility);
            }
        }

        #endregion

        #region CacheName

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public string CacheName
        {
            get
            {
                EntryPoint();
                return _cacheName;
            }
            // The value is stored first and then replaced by its filtered form, so the getter
            // always returns the filtered name.
            set
            {
                EntryPoint();
                _cacheName = value;

                // the string need to be cleaned up of special characters
                // that are not valid for a filesystem or url.
                // the resulting string will be safe to follow "CACHE_" 
                // to create a directory in the cache folder.
                string cleanCacheName = "";
                // Throws NullReferenceException on a null value; the constructor passes an empty
                // string, which gives an empty name.
                foreach (char c in _cacheName.ToCharArray())
                {
                    // Only ASCII letters, digits and '-' are kept; every other character,
                    // including '_', '.', spaces and non-ASCII letters, becomes '_', so the length
                    // never changes. For example, "My Map.v2" becomes "My_Map_v2".
                    if (
                        (c >= '0' && c <= '9') ||
                        (c >= 'A' && c <= 'Z') ||
                        (c >= 'a' && c <= 'z') ||
                        (c == '-'))
                        cleanCacheName += c;
                    else
                        cleanCacheName += '_';
                }
                this._cacheName = cleanCacheName;
            }
        }

        #endregion

        #region Transparency

        /// <summary>
        /// Gets or sets the transperancy of this layer.
        /// </summary>
        /// <value>An integer that indicates the transperancy level for 
        /// this layer. It may have a value from 0 to 100.
        /// </value>
        [DefaultValue(0)]
        public int Transparency
        {
            get 
            {
                EntryPoint();
                return _transparency;
    }
            set 
{
                EntryPoint();
                // No range or equality check: every set updates the native layer, redraws and
                // raises the change event, even for the same value.
                this._transparency = value;
                UpdateILayerTransparency();
                // A quick display refresh redraws the layer without touching its cached data.
                RefreshLayer(RefreshLayerOptions.QuickDisplayRefresh);
                RaiseMapItemChange(MapItemChangeStatus.Transparency);
            }
        }

        #endregion

        #region Behavior3D

        /// <summary>
        /// Gets or sets the behaviour level for this layer.
        /// </summary>
        /// <value><c>Unknown</c>. ArcGIS Explorer guess the best fit by looking at the layer's data.<br/>
        /// <c>Terrain</c>. As part of the Earth's Terrain.<br/>
        /// <c>Draped</c>. Draped on top of the Earth's terrain.<br/>
        /// <c>Floating</c>. Floating at it's assigned Elevation value.
        /// </value>
        [XmlIgnore]
        public virtual LayerBehavior3D Behavior3D
        {
            get 
            {
                EntryPoint();
                return _layerBehavior3D;
            }
            set
            {
                EntryPoint();
                // The public setter always throws on this base class; only a subclass that
                // overrides it can change the value. Serialization uses Behavior3DInternal
                // instead.
                throw new InvalidOperationException("This layer does not support changing the Behaviour3D property.");
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName = "Behavior3D")]
        [DefaultValue(LayerBehavior3D.Unknown)]
        public virtual LayerBehavior3D Behavior3DInternal
        {
            get
            {
                EntryPoint();
                return _layerBehavior3D;
            }
            set
            {
                EntryPoint();
                // Setting the same value returns early; no change event is raised in either case.
                if (_layerBehavior3D == value)
                    return;
                this._layerBehavior3D = value;
            }
        }
        #endregion

        #region IsConnected

        /// <summary>
        /// Checks if the layer is connected to a GIS resource.
        /// </summary>
        /// <value><c>true</c> if connected; otherwise <c>false</c>. </value>
        /// <returns><c>true</c> if connected; otherwise <c>false</c>. </returns>
        /// <remarks>
        /// Not all layers support connection/disconnection to GIS resources.
        /// <para/>
        /// Connection status is defined by the <see cref="ConnectionStatus"/> 
        /// of the layer.
        /// </remarks>
        public bool IsConnected
        {
            get
            {
                EntryPoint();
                // Connected means that a native layer interface pointer is held. op_Implicit
                // returns null when none is held.
                return _iLayer.op_Implicit() != null;
            }
        }

        internal bool IsAddedToView
        {
            get { return _isAddedToView; }
            set { _isAddedToView = value; }
        }

        /// <summary>
        /// Connects the layer to a GIS resource.
        /// </summary>
        /// <remarks>
        /// Not all layers support connection to GIS resources.
        /// <para/>
        /// Connection status is defined by the <see cref="ConnectionStatus"/> 
        /// of the layer.
        /// </remarks>
        public virtual bool Connect()
        {
            EntryPoint();
            return false;
        }

        /// <summary>
        /// Disconnects the layer from a GIS resource.
        /// </summary>
        /// <remarks>
        /// Not all layers support connection to GIS resources.
        /// <para/>
        /// Connection status is defined by the <see cref="ConnectionStatus"/> 
        /// of the layer.
        /// </remarks>
        public virtual void Disconnect()
        {
            EntryPoint();
        }
        #endregion

        #region ConnectionStatus

        /// <summary>
        /// Returns the connection status of the layer.
        /// </summary>
        /// <value>A <see cref="ConnectionStatus"/> object that 
        /// describes the layer's connection status. 
        /// </value>
        /// <remarks>
        /// Not all layers support connection to GIS resources.
        /// <para/>
        /// Connection status is defined by the <see cref="ConnectionStatus"/> 
        /// of the layer.
        /// </remarks>
        public ConnectionStatus ConnectionStatus
        {
            get 
            {
                EntryPoint();
                return _status;
            }
        }

        #endregion

        #region Attribution

        /// <summary>
        /// Gets a value indicating whether this layer allows users to 
        /// change the <see cref="Layer.Attribution"/> value. 
        /// This value is read-only.
        /// </summary>
        /// <value><c>true</c> if this layer allows users to 
        /// change the <see cref="Layer.Attribution"/> value; otherwise, <c>false</c>. 
        /// </value>
        public virtual bool CanChangeAttribution
        {
            get 
            {
                EntryPoint();
                // The base class always allows changes; subclasses may override this.
                return true;
            }
        }

        /// <summary>
        /// The attribution string of this layer. 
        /// </summary>
        /// <value>A <see cref="String"/> that may provide credit for the data source 
        /// this layer is using. </value>
        [DefaultValue("")]
        public virtual string Attribution
        {
            get
            {
                EntryPoint();
                return _attribution;
            }
            set
            {
                EntryPoint();
                // Throws NullReferenceException if the current value is null; the constructor and
                // this setter always store a non-null string.
                if (_attribution.Equals(value)) return;
                // A null value is stored as an empty string, so the stored attribution is never
                // null.
                if (String.IsNullOrEmpty(value))
                    _attribution = "";
                else
                    _attribution = value;
                RaiseMapItemChange(MapItemChangeStatus.Attribution);
            }
        }

        #endregion

        #region MaximumScale

        /// <summary>
        /// Gets or sets the maximum scale at which the layer is drawn in the map.
        /// </summary>
        /// <value>Double maximum scale.</value>
        public virtual double MaximumScale
        {
            get
            {
                EntryPoint();
                return _maximumViewScale;
            }
            set { EntryPoint(); _maximumViewScale = value; }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public bool MaximumScaleSpecified
        {
            get
            {
                EntryPoint();
                // NaN marks a scale that was never set, so the saved layer omits it.
                return !Double.IsNaN(_maximumViewScale);
            }
        }

        #endregion

        #region MinimumScale

        /// <summary>
        /// Gets the minimum scale at which the layer is drawn in the map.
        /// </summary>
        /// <value>Double minimum scale.</value>
        public virtual double MinimumScale
        {
            get
            {
                EntryPoint();
                return _minimumViewScale;
            }
            set { EntryPoint(); _minimumViewScale = value; }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public bool MinimumScaleSpecified
        {
            get
            {
                // This getter does not call EntryPoint, so unlike the other members it does not
                // check the calling thread.
                return !Double.IsNaN(_minimumViewScale);
            }
        }

        #endregion

        #region CreateFromXmlString

        /// <summary>
        /// Creates a new <see cref="Layer"/> from an Xml string.
        /// </summary>
        /// <param name="xml">Xml to build the layer from. The Xml string
        /// must be in the same format as <see cref="MapItem.GetXmlString"/>,
        /// which is the Xml used in Windows XML layer files.
        /// </param>
        /// <returns>A <see cref="Layer"/> without any connection settings applied to it.
        /// </returns>
        /// <remarks>
        /// No connection settings in the Xml will be used when creating the layer.
        /// You must apply connection settings manually to the returned layer.
        /// </remarks>
        public static Layer CreateFromXmlString(string xml)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();

            // The cast throws InvalidCastException when the XML describes a map item that is not a
            // layer.
            Layer layer = (Layer)MapItem.CreateFromXmlString(xml);
            return layer;
        }

        #endregion

        #region Clone

        /// <summary>
        /// Creates a copy of this layer.
        /// </summary>
        /// <returns>A <see cref="Layer"/> copied from this layer.</returns>
        public new Layer Clone()
        {
            EntryPoint();
            // Returns null if the base copy is not a Layer.
            return base.Clone() as Layer;
        }

        #endregion
        #endregion

        #region Internal Members

        internal readonly NativeLayerHandle _iLayer = new NativeLayerHandle();

        /// <summary>
        /// Get interface pointer for esriCarto.ILayer.
        /// </summary>
        /// <param name="ppLayer">Pointer to receive the interface pointer.</param>
        internal unsafe void GetILayer(esriCarto.ILayer** ppLayer)
        {
            _iLayer.GetInterface(ppLayer);
        }

        /// <summary>
        /// Checks if the layer is disconnected to a GIS resource.
        /// </summary>
        /// <remarks>
        /// Some Layer methods allow management while the the layer is connected 
        /// usually they do something dectrimental to the layer's connection.
        /// When this method is used we want to make sure we don't do that.
        /// You can also specify the OverrideConnectionChecks to specifically
        /// allow a bypass to this check. (Used while we rebuild the layer during connection).
        /// </remarks>
        /// <exception cref="InvalidOperationException">
        /// Will be thrown when the layer is in connected state. We try not to change
        /// properties of the layer once it has been connected.
        /// </exception>
        internal void CheckDisconnected()
        {
            // Throws only while a native layer is held; setting OverrideConnectionChecks lets
            // callers that rebuild the layer get past it.
            if (IsConnected && !OverrideConnectionChecks)
                throw new InvalidOperationException(
                    "Attempted to use a method or property which requires" +
                    " the layer to be disconnected.");
        }

        /// <summary>
        /// Indicates if we should override the layers connection checks.
        /// </summary>
        internal bool OverrideConnectionChecks
        {
            get { return _overrideConnectionChecks; }
            set { _overrideConnectionChecks = value; }
        }

        /// <summary>
        /// Refreshes the layer's display without affecting the cache.
        /// </summary>
        internal void QuickLayerRefresh()
        {
            RefreshLayer(RefreshLayerOptions.QuickDisplayRefresh);
        }

        internal void SetDefaultPopupSizePosSettings()
        {
            // Keeps existing popup settings; defaults are created only when none exist.
            if (this.PopupSizePosition != null)
                return;

            this.PopupSizePosition = new PopupSizePositionProperties();
        }
        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="isGlobe">if true, delete from globe cache, else delete from map cache folder</param>
        internal void DeleteOpposingLayerCache(bool isGlobe)
        {
            string cachePath = null;
            string cacheNameWildcard;
 
            // A layer with no cache name has no folder to delete.
            if (String.IsNullOrEmpty(this._cacheName))
                return;

            cachePath = null;
            
            // The cache root comes from the current user's settings key; if the key or value is
            // missing, nothing is deleted.
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Environment.SettingsKey))
            {
                if (k != null)
                    cachePath = (string)k.GetValue("E3CachePath", null);
            }

            if(cachePath != null && _cacheName != null)
            {
                // the cache path will now refer to either MapCacheV1 or GlobeCache folder
                if (isGlobe)
                    cachePath = System.IO.Path.Combine(cachePath, "GlobeCache");
                else
                    cachePath = System.IO.Path.Combine(cachePath, "MapCacheV1");

                // The cache name is expected to end in "_" followed by a time stamp. If it
                // contains no '_', LastIndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                int posOfCacheFileNamingTimeStamp = this._cacheName.LastIndexOf("_");
                cacheNameWildcard = this._cacheName.Substring(0, posOfCacheFileNamingTimeStamp);
                // The trailing '*' matches every folder that shares the name before the time
                // stamp, including the current folder.
                cacheNameWildcard = cacheNameWildcard + "*";

                // If the GlobeCache or MapCacheV1 folder does not exist, there is nothing to delete.
                if (!System.IO.Directory.Exists(cachePath))
                    return;
                var cacheFolders = new List<string>(System.IO.Directory.GetFileSystemEntries(cachePath, cacheNameWildcard));
                    
                // delete all other cache folders with the same name except for the time stamp
                foreach (string directoryToDelete in cacheFolders)
                {
                        
                    if (System.IO.Directory.Exists(directoryToDelete))
                    {
                        // A folder that cannot be deleted, for example because it is locked, is
                        // skipped so the rest can still be removed.
                        try
                        {
                            System.IO.Directory.Delete(directoryToDelete, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                    
                // delete legacy non-timestamped version cache folder
                cachePath = System.IO.Path.Combine(cachePath, this._cacheName);
                // full paths are needed
                cachePath = System.IO.Path.GetFullPath(cachePath);
                if (System.IO.Directory.Exists(cachePath))
                {
                    try
                    {
                        System.IO.Directory.Delete(cachePath, true);
                    }
                    catch (Exception)
                    {
                    }
                }

                
            }
        }

        #region PopupSizePosition

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PopupSizePositionProperties PopupSizePosition
        {
            get
            {
                EntryPoint();
                return _popupSizePosProperties;
            }
            set
            {
                EntryPoint();
                _popupSizePosProperties = value;
            }
        }

        #endregion

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static void AdjustStoreCredentials(Layer layer, bool enable)
        {
            FeatureLayer featureLayer;
            RasterLayer rasterLayer;
            ServiceLayer serviceLayer;

            // The environment is set up and the STA thread is checked here because this static
            // method has no instance EntryPoint to do it.
            Environment.Init();
            ComHelpers.CheckSTAThread();

            featureLayer = layer as FeatureLayer;
            // Only layers with ArcSDE connection properties have saved credentials; other feature
            // and raster sources are left unchanged.
            if (featureLayer != null && featureLayer.DataSourceProperties.ArcSDEConnectionProperties != null)
            {
                featureLayer.DataSourceProperties.ArcSDEConnectionProperties.IsUsernamePasswordSaved = enable;
            }

            rasterLayer = layer as RasterLayer;
            if (rasterLayer != null && rasterLayer.DataSourceProperties.ArcSDEConnectionProperties != null)
            {
                rasterLayer.DataSourceProperties.ArcSDEConnectionProperties.IsUsernamePasswordSaved = enable;
            }

            serviceLayer = layer as ServiceLayer;
            if (serviceLayer != null)
            {
                // A service layer always has its flag set; its connection properties are used
                // without a null check.
                serviceLayer.ServiceConnectionProperties.IsUsernamePasswordSaved = enable;
            }
        }

        #region Constructor

        /// <summary>
        /// Creates and initializes a new instance of <see cref="Layer"/>.
        /// </summary>
        /// <remarks>
        /// Do not use this constructor for creating layers. Instead choose one of the derived classes.
        /// </remarks>
        internal Layer()
        {
            // Captures the creating thread and sets up the environment; it must run before any
            // property below, because the CacheName setter calls EntryPoint.
            OnConstruction();
            this._visible = true;
            this._transparency = 0;
            this._status = new ConnectionStatus();
            this._drawIndex = -1;
            this._cacheInSyncWithPersistence = true;
            this._refreshInterval = TimeSpan.Zero;
            this._nextRefreshTime = DateTime.Now;
            this._minimumViewScale = Double.NaN;
            this._maximumViewScale = Double.NaN;
            this._layerBehavior3D = LayerBehavior3D.Unknown;
            this._layerCachePolicy = LayerCachePolicy.Retain;
            this._attribution = string.Empty;
            this._description = string.Empty;
            // Goes through the CacheName setter so the stored name is never null.
            this.CacheName = "";
        }

        #endregion

        #region Private Members
        private bool _visible;
        private ConnectionStatus _status;
        private bool _isAddedToView;
        internal bool _cacheInSyncWithPersistence;
        internal int _transparency;
        internal int _drawIndex;
        private TimeSpan _refreshInterval;
        private DateTime _nextRefreshTime;
        private double _minimumViewScale;
        private double _maximumViewScale;
        internal LayerBehavior3D _layerBehavior3D;
        private string _attribution;
        private string _description;
        private string _cacheName;
        private bool _busy_refreshing;
        private LayerCachePolicy _layerCachePolicy;
        private PopupSizePositionProperties _popupSizePosProperties;

        private bool _overrideConnectionChecks;
        #endregion

        #endregion
    }

    /// <summary>
    /// Access to the native thread id used for checking object thread affinity.
    /// </summary>
    internal static class NativeThreadMethods
    {
        [DllImport("kernel32.dll")]
        internal static extern uint GetCurrentThreadId();
    }

        /// <summary>
    /// An internal objects used for handling map display callbacks.
    /// </summary>
    /// <remarks>
    /// This class is for internal use only and is internal 
    /// to make sure that developers do not use it.
    /// </remarks>
    internal class MapDisplayCallback
    {
        #region Public Members

        #region GetE3MapControlCallback

        /// <summary>
        /// Get interface pointer for esriE3.IE3MapControlCallback.
        /// </summary>
        /// <param name="ppE3MapControlCallback">Pointer to receive the interface pointer.</param>
        public unsafe void GetIE3MapControlCallback(esriE3.IE3MapControlCallback** ppE3MapControlCallback)
        {
            this._iNativeMapDisplayCallback.GetInterface(ppE3MapControlCallback);
        }

        #endregion

        #region MapDisplay

        public MapDisplay MapDisplay
        {
            get
            {
                return _mapDisplay;
            }
            set
            {
                _mapDisplay = value;
            }
        }

        #endregion

        #region OnMouseClicked

        public void OnMouseClicked(int button, int shift, int X, int Y)
        {
            EntryPoint();
            
            // Callbacks can arrive before a MapDisplay is attached; in that case they are dropped.
            if(MapDisplay != null)
                MapDisplay.RaiseMouseClicked(TranslateButton(button), X, Y);
        }

        #endregion

        #region OnAfterScreenRedraw

        public void OnAfterScreenRedraw()
        {
            EntryPoint();

            if (MapDisplay != null)
                MapDisplay.RaiseAfterDraw();
        }

        #endregion

        #region OnBeforeScreenRedraw

        public void OnBeforeScreenRedraw()
        {
            EntryPoint();

            if (MapDisplay != null)
                MapDisplay.RaiseBeforeDraw();
        }

        #endregion

        #region OnCameraMoved

        public void OnCameraMoved()
        {
            EntryPoint();
            if (MapDisplay != null)
                MapDisplay.RaiseViewpointChanged();
        }

        #endregion

        #region OnNavigationStart

        public void OnNavigationStart()
        {
            EntryPoint();
        }

        #endregion

        #region OnNavigationStop

        public void OnNavigationStop()
        {
            EntryPoint();
        }

        #endregion

        #endregion

        #region Private Members

        private protected uint _threadId;
        private protected readonly NativeMapControlCallbackHandle _iNativeMapDisplayCallback;
        private MapDisplay _mapDisplay;

        /// <summary>
        /// Records the creating thread; EntryPoint compares every later call against it.
        /// </summary>
        private protected void OnConstruction()
        {
            _threadId = NativeThreadMethods.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            // Calls from any thread other than the creating one are rejected. A thread id of zero
            // means OnConstruction never ran, and that is reported separately.
            if (NativeThreadMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private MouseButtons TranslateButton(int button)
        {
            switch(button)
            {
                // The native button codes are bit flags: 1 is left, 2 is right and 4 is middle.
                // Combinations such as 3 and any other value map to None.
                case 1: return MouseButtons.Left;
                case 2: return MouseButtons.Right;
                case 4: return MouseButtons.Middle;
                default: return MouseButtons.None;
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides information about the action taken against a Map.
    /// </summary>
    /// <remarks>
    /// This class provides data for the <see cref="MapDisplay.TrackStart"/> and <see cref="MapDisplay.TrackEnd"/> events.
    /// </remarks>
    public sealed class TrackingInfo
    {
        #region Public Members

        #region Status

        /// <summary>
        /// Returns the action taken against a Map.
        /// </summary>
        /// <value>The enum value that describes
        /// action taken against a Map.
        /// </value>
        public TrackStatus Status
        {
            get 
            {
                EntryPoint();
                return _trackStatus;
            }
        }

        #endregion

        #region Geometry

        /// <summary>
        /// Returns the geometric representation of the actions regiwstered on the Map.
        /// </summary>
        /// <value>A <see cref="Geometry"/> object that
        /// describes the action registered on the Map.
        /// </value>
        public Geometry.Geometry Geometry
        {
            get
            {
                EntryPoint();
                // The geometry is fetched from the display each time it is read, so it reflects
                // the current tracking state rather than the state when this object was created.
                return _mapDisplay.GetTrackingGeometry(_trackStatus);
            }
        }

        #endregion

        #region X

        /// <summary>
        /// Gets the x-coordinate of the mouse during the last track action. 
        /// </summary>
        /// <value>The x-coordinate of the mouse during the last track action, in pixels. 
        /// </value>
        public int X
        {
            get
            {
                EntryPoint();
                return _x;
            }
        }

        #endregion

        #region Y

        /// <summary>
        /// Gets the y-coordinate of the mouse during the last track action. 
        /// </summary>
        /// <value>The y-coordinate of the mouse during the last track action, in pixels.
        /// </value>
        public int Y
        {
            get
            {
                EntryPoint();
                return _y;
            }
        }

        #endregion

        #endregion

        #region Internal Members

        internal TrackingInfo(MapDisplay mapDisplay, TrackStatus trackStatus, int x, int y)
        {
            OnConstruction();
            _mapDisplay = mapDisplay;
            _trackStatus = trackStatus;
            _x = x;
            _y = y;
        }

        #endregion

        #region Private Members
        
        private protected uint _threadId;
        private readonly MapDisplay _mapDisplay;
        private readonly TrackStatus _trackStatus;
        private int _x;
        private int _y;

        private protected void OnConstruction()
        {
            _threadId = NativeThreadMethods.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (NativeThreadMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion
    }

    /// <summary>
    /// An internal objects used for handling map display callbacks.
    /// </summary>
    /// <remarks>
    /// This class is for internal use only and is internal 
    /// to make sure that developers do not use it.
    /// </remarks>
    internal sealed class TrackingCallback
    {
        #region Internal Members

        #region OnTrackingPointAdded

        /// <summary>
        /// For internal use only. 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void OnTrackingPointAdded(int x, int y)
        {
            EntryPoint();
            // Each tracking event creates a new TrackingInfo on the callback thread and passes it
            // to the delegate synchronously.
            _trackDelegate.Invoke(
                new TrackingInfo(_mapDisplay, TrackStatus.PointAdded, x, y)
                );
        }

        #endregion

        #region OnTrackingMouseMoved

        /// <summary>
        /// For internal use only. 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void OnTrackingMouseMoved(int x, int y)
        {
            EntryPoint();
            _trackDelegate.Invoke(
                new TrackingInfo(_mapDisplay, TrackStatus.MouseMoved, x, y)
                );
        }

        #endregion

        #region OnTrackingPointRemoved

        /// <summary>
        /// For internal use only. 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void OnTrackingPointRemoved(int x, int y)
        {
            EntryPoint();
            _trackDelegate.Invoke(
                new TrackingInfo(_mapDisplay, TrackStatus.PointRemoved, x, y)
                );
        }

        #endregion

        #endregion

        #region Private Members

        private protected uint _threadId;
        private readonly MapDisplay _mapDisplay;
        private readonly TrackDelegate _trackDelegate;

        private protected void OnConstruction()
        {
            _threadId = NativeThreadMethods.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (NativeThreadMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion
    }
}
