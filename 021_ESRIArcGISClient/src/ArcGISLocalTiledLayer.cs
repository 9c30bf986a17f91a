/*
 * Loads an ArcGIS tile cache from a folder or a .tpk package and supplies its tile images to the
 * map. Setting Path calls ReInitialize, which resets all cache state and calls Initialize.
 * Initialize runs InternalInit on a BackgroundWorker; that method parses conf.xml, plus
 * mapserver.json and conf.cdi when present, into an InitInfo. InitCompleted then copies the
 * InitInfo onto the layer's private fields on the UI thread. GetTileSource reads tile bytes on a
 * thread-pool thread, either from one file per tile or from compact bundle/bundlx pairs chosen by
 * _isCompact. It then decodes them into a BitmapImage back on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using resources = ESRI.ArcGIS.Client.Properties.Resources;

namespace ESRI.ArcGIS.Client
{
	/// <summary>
	/// Displays tiled map service data.
	/// </summary>
	public class ArcGISLocalTiledLayer : TiledLayer, ILegendSupport
	{
		#region Public Properties

		/// <summary>
		/// Identifies the Path dependency property.
		/// </summary>
        public static readonly DependencyProperty PathProperty = 
            DependencyProperty.Register("Path", typeof(string), typeof(ArcGISLocalTiledLayer), 
            new PropertyMetadata(OnPathPropertyChanged));

		/// <summary>
		/// Gets or sets the location of the local tile cache. The path may refer to a folder containing 
        /// the exploded contents of a local tiled map service cache, or to a .tpk tile package file.
		/// </summary>
		public string Path
		{
			get { return (string)GetValue(PathProperty); }
			// Setting a different value runs OnPathPropertyChanged, which restarts initialization
			// against the new location.
			set { SetValue(PathProperty, value); }
		}

        /// <summary>
        /// Gets the initial extent of the layer as defined by the tile cache.
        /// </summary>
        public Envelope InitialExtent
        {
            get
            {
                return _initialExtent;
            }
            private set
            {
                // Change notification is raised only when the reference changes. InitCompleted and
                // ReInitialize write _initialExtent directly, so their updates raise no
                // InitialExtent notification.
                if (_initialExtent != value)
                {
                    _initialExtent = value;
                    OnPropertyChanged("InitialExtent");
                }
            }
        }

        /// <summary>
        /// Queries the legend information of the layer.  Supports the {@link ILegendSupport} interface.
        /// </summary>
        public void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            // Without a success callback nothing is reported at all, so errorCallback is not
            // called either.
            if (callback == null)
                return;

            // A recorded initialization failure is reported before the not-initialized check, so a
            // failed layer reports its real error rather than the generic message.
            if (InitializationFailure != null)
            {
                if (errorCallback != null)
                    errorCallback(InitializationFailure);
            }
            else if (!IsInitialized)
            {
                if (errorCallback != null)
                    errorCallback(new Exception(resources.Layer_NotInitialized));
            }
            else
            {
                // For a folder cache, or a package without a legend resource, this is a
                // LayerLegendInfo whose LayerLegendInfos list is empty.
                callback(_layerLegendInfo);
            }

        }

        /// <summary>
        /// Raised when the legend of the layer has changed so that the legend can update its items.
        /// </summary>
        public event EventHandler<System.EventArgs> LegendChanged;

        /// <summary>
        /// Gets the full path of the local tile cache.
        /// </summary>
        internal string FullPath
        {
            // Resolved by FileUtils.MakeFullPath during initialization; it is null before
            // InitCompleted succeeds and after ReInitialize.
            get { return _fullPath; }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of ArcGISLocalTiledLayer class.
        /// </summary>
        public ArcGISLocalTiledLayer()
        {
        }

        /// <summary>
        /// Creates a new instance of ArcGISLocalTiledLayer class.
        /// </summary>
		/// <param name="path">Path to local tile cache</param>
		public ArcGISLocalTiledLayer(string path)
			: this()
		{
			// At construction the layer is neither initialized nor initializing, so the
			// ReInitialize triggered here returns at once. Loading starts only when Initialize is
			// called later, and it reads this Path.
			Path = path;
		}

        /// <summary>
        /// Does nothing for a layer that has not started initializing. Otherwise it clears drawn
        /// tiles, drops any in-flight worker, restores every cache field to its default and starts
        /// Initialize again for the current Path.
        /// </summary>
        private void ReInitialize()
        {
            if (!IsInitialized && !_initalizing) return;

            Cancel();

            if (Canvas != null)
                Canvas.Children.Clear();

            OnProgress(100); // Clear the loading indicator

            // Reset any initialization work that might be in progress
            if (_initBackgroundWorker != null) 
            { 
                // Unhooking the handlers means a worker still running for the old path never
                // reaches InitCompleted, so its result is discarded rather than applied over the
                // new path.
                _initBackgroundWorker.DoWork -= new DoWorkEventHandler(InternalInit);
                _initBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(InitCompleted);
                _initBackgroundWorker = null;
            }
            // Must be cleared before Initialize below, which returns early while this flag is set.
            _initalizing = false;

            // Restores the same defaults as the field initializers, so a later failed
            // initialization leaves the layer in its fresh state.
            _imageExtension = "png";
            _packetSize = 0;
            _isCompact = false;
            
            // The package reader from the previous path is closed before the reference is dropped.
            if (_tilePackageReader != null) _tilePackageReader.Close();
            _tilePackageReader = null;
            _tilePackageRootCacheFolder = null;

            this.TileInfo = null;
            this.FullExtent = null;
            _initialExtent = null;

            _fullPath = null;
            this.IsInitialized = false;
            this.InitializationFailure = null;
            // Makes InitCompleted call Refresh once the restarted initialization finishes, so
            // tiles of the new cache are drawn.
            _refreshAfterInit = true;
            this._layerLegendInfo = null;
            Initialize();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Acquires information about the layer and the underlying service.
        /// </summary>
        /// <remarks>
        /// If the layer fails to initialize, it can be initialized again, which is useful 
        /// if the service data was previously unavailable, but has since come online. Under normal 
        /// circumstances, setting or clearing this property is not required.
        /// </remarks>
        public override void Initialize()
        {
            // Prevents a second worker from starting while one is in flight, or after
            // initialization has succeeded.
            if (this._initalizing || this.IsInitialized)
                return;

            this._initalizing = true;

            this._initBackgroundWorker = new BackgroundWorker();
            this._initBackgroundWorker.DoWork += new DoWorkEventHandler(InternalInit);
            this._initBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InitCompleted);
            // Path is read here on the UI thread and passed as the worker argument. InternalInit
            // is static and runs on a background thread, where the dependency property cannot be
            // read.
            this._initBackgroundWorker.RunWorkerAsync(this.Path);
        }

        // After completion of the initialization process, started by the Initialize method 
        // the layer needs to be re-initialized if it has changed (and is not in-flight)
        void InitCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ignores a completion when no initialization is marked as in progress.
            if (!this._initalizing) return;

            _initBackgroundWorker.DoWork -= new DoWorkEventHandler(InternalInit);
            _initBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(InitCompleted);
            _initBackgroundWorker = null;

            // Any exception thrown by InternalInit arrives here, such as a missing conf.xml or a
            // parse error. In that case none of the fields below are set, and they keep the
            // defaults from ReInitialize or construction.
            InitializationFailure = e.Error;

            if (e.Error == null)
            {
                // The object built by InternalInit and stored in e.Result.
                InitInfo initInfo = e.Result as InitInfo;

                SpatialReference = initInfo.spatialReference;
                TileInfo = initInfo.tileInfo;

                FullExtent = initInfo.FullExtent;
                MinimumScale = initInfo.MinimumScale;
                MaximumScale = initInfo.MaximumScale;

                _initialExtent = initInfo.InitialExtent;

                // Each legend dictionary from mapserver.json is converted with
                // LayerLegendInfo.FromDictionary, and null results are skipped. Without a legend
                // the list stays empty but is still non-null.
                var items = new List<LayerLegendInfo>();
                var layerLegendInfo = new LayerLegendInfo { LayerLegendInfos = items };
                if (initInfo.EnumLegendInfos != null)
                {
                    foreach (IDictionary<string, object> legendInfo in initInfo.EnumLegendInfos)
                    {
                        var item = LayerLegendInfo.FromDictionary(legendInfo, String.Empty);
                        if (item != null)
                            items.Add(item);
                    }
                }
                _layerLegendInfo = layerLegendInfo;
                _fullPath = initInfo.fullPath;
                _isCompact = initInfo.isCompact;
                _packetSize = initInfo.packetSize;
                _imageExtension = initInfo.imageExtension;
                // The layer takes over the reader opened on the worker thread. ReInitialize closes
                // it, and DisposeStreams releases its streams when the layer leaves the map or is
                // disposed.
                _tilePackageReader = initInfo.tilePackageBinaryReader;
                _tilePackageRootCacheFolder = initInfo.tilePackageRootCacheFolder;
            }

            // Cleared before base.Initialize, so the layer is no longer marked as in progress
            // whether initialization succeeded or failed.
            this._initalizing = false;
            base.Initialize();

            // True only when this initialization was restarted by ReInitialize.
            if (_refreshAfterInit)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Called after the Map property has changed.
        /// </summary>
        /// <param name="oldMap">The old value of the Map property.</param>
        /// <param name="newMap">The new value of the Map property.</param>
        protected override void OnMapChanged(Map oldMap, Map newMap)
        {
            if (newMap == null)
            {
                // Only the reader's streams are released here; the reader object itself stays
                // assigned.
                DisposeStreams();
            }
            base.OnMapChanged(oldMap, newMap);
        }

        private void DisposeStreams()
        {
            // Folder caches have no reader, so nothing happens for them.
            if (_tilePackageReader != null)
            {
                _tilePackageReader.DisposeStreams();
            }
        }

        /// <summary>
        /// Dispose any background resources on cleanup
        /// </summary>
        public override void Dispose()
        {
            DisposeStreams();
            base.Dispose();
        }

        #endregion

        #region Private Helpers

        private static void OnPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ArcGISLocalTiledLayer layer = (ArcGISLocalTiledLayer)d;
            layer.ReInitialize();
        }

        /// <summary>
        /// Runs on the worker thread, so every exception it throws is delivered to InitCompleted as
        /// e.Error. Its result depends only on the path argument and the files it reads.
        /// </summary>
        private static void InternalInit(object sender, DoWorkEventArgs e)
        {
            string path = e.Argument as string;

            InitInfo initInfo = new InitInfo();

            // A null Path fails initialization with ArgumentNullException.
            if (path == null)
                throw new ArgumentNullException("Path");

            initInfo.fullPath = FileUtils.MakeFullPath(path);

            Stream confStream = null;
            // The extension is lowercased before comparison, so "MAP.TPK" also counts as a
            // package. Every other path is treated as a cache folder.
            bool usingTpk = System.IO.Path.GetExtension(initInfo.fullPath).ToLower() == ".tpk";
            if (!usingTpk)
            {
                var confPath = System.IO.Path.Combine(initInfo.fullPath, "conf.xml");

                // A folder without conf.xml is rejected before anything else is read.
                if (!File.Exists(confPath))
                    throw new FileNotFoundException(resources.ArcGISLocalTiledLayer_InvalidTileCache, confPath);

                confStream = File.OpenRead(confPath);
            }
            else
            {
                if (!File.Exists(initInfo.fullPath))
                    throw new FileNotFoundException(initInfo.fullPath);

                initInfo.tilePackageBinaryReader = new TilePackageReader(initInfo.fullPath);

                // FindFile locates conf.xml anywhere in the package, and the folder containing it
                // becomes the root for every later lookup inside the package.
                string confFile = initInfo.tilePackageBinaryReader.FindFile("conf.xml");
                if (confFile == null)
                    throw new TileCacheException(resources.ArcGISLocalTiledLayer_InvalidTilePackage);

                byte[] confData = initInfo.tilePackageBinaryReader.Read(confFile);

                // Removes the file name and keeps the trailing separator, so "cache/conf.xml"
                // gives "cache/". Later paths are built by appending to this value.
                initInfo.tilePackageRootCacheFolder = confFile.Substring(0, confFile.Length - "conf.xml".Length);

                confStream = new MemoryStream(confData);
            }

            // The XML is fully loaded into memory, so the stream can be released immediately.
            var doc = XDocument.Load(confStream);
            confStream.Dispose();

            // Only the first TileCacheInfo element is used, and First throws if there is none. A
            // missing TileCols or TileRows becomes 0 rather than failing.
            var tileCacheInfo = (from Service in doc.Descendants("TileCacheInfo")
                select
                    new
                    {
                        SpatialReference = Service.Element("SpatialReference"),
                        TileOrigin = Service.Element("TileOrigin"),
                        TileCols = Service.Element("TileCols") == null
                                      ? 0
                                      : int.Parse(Service.Element("TileCols").Value,
                                                  System.Globalization.CultureInfo.InvariantCulture),
                        TileRows = Service.Element("TileRows") == null
                                       ? 0
                                       : int.Parse(Service.Element("TileRows").Value,
                                                   System.Globalization.CultureInfo.InvariantCulture),
                        LODInfos = Service.Element("LODInfos")
                    }).First();

            // X and Y under TileOrigin are required; if either element is missing, Value is read
            // on null and initialization fails.
            var tileOrigin = new MapPoint(
                double.Parse(tileCacheInfo.TileOrigin.Element("X").Value,
                             System.Globalization.CultureInfo.InvariantCulture),
                double.Parse(tileCacheInfo.TileOrigin.Element("Y").Value,
                             System.Globalization.CultureInfo.InvariantCulture));

            // WKID takes precedence over WKT. If neither element exists, spatialReference stays
            // null and is carried into TileInfo and FullExtent as null.
            if (tileCacheInfo.SpatialReference.Element("WKID") != null)
            {
                var wkid = int.Parse(tileCacheInfo.SpatialReference.Element("WKID").Value,
                                        System.Globalization.CultureInfo.InvariantCulture);
                initInfo.spatialReference = new SpatialReference(wkid);
            }
            else if (tileCacheInfo.SpatialReference.Element("WKT") != null)
            {
                var wkt = tileCacheInfo.SpatialReference.Element("WKT").Value;
                initInfo.spatialReference = new SpatialReference(wkt);
            }
            
            // Only Resolution is read for each level, in file order, so a Lod's index is its
            // position in LODInfos. A missing Resolution becomes 0.
            var listOfLods = tileCacheInfo.LODInfos.Elements("LODInfo").Select(
                lod => new Lod
                        {
                            Resolution =
                                lod.Element("Resolution") == null
                                    ? 0
                                    : double.Parse(lod.Element("Resolution").Value, System.Globalization.CultureInfo.InvariantCulture)
                        });

            // TileRows becomes the tile Height and TileCols the tile Width, both in pixels.
            initInfo.tileInfo = new TileInfo
                                    {
                                        Height = tileCacheInfo.TileRows,
                                        Width = tileCacheInfo.TileCols,
                                        Origin = tileOrigin,
                                        SpatialReference = initInfo.spatialReference,
                                        Lods = listOfLods.ToArray()
                                    };

            var tileImageInfos = from Service in doc.Descendants("TileImageInfo") select
                                   Service.Element("CacheTileFormat").Value;

            // Maps the declared format to a file extension: JPEG gives jpg, GIF gives gif, and any
            // other value, including PNG variants, gives png. Only exploded-cache file names use
            // this.
            initInfo.imageExtension = tileImageInfos.First();
            switch (initInfo.imageExtension)
            {
                case "JPEG": initInfo.imageExtension = "jpg"; break;
                case "GIF": initInfo.imageExtension = "gif"; break;
                default: initInfo.imageExtension = "png"; break;
            }

            initInfo.isCompact = false;

            // Any failure while reading CacheStorageInfo is swallowed. That includes a missing
            // element or a PacketSize that does not parse. isCompact is set only after a
            // successful parse, so such caches are read as exploded.
            try
            {
                var tileStorageFormat = from Service in doc.Descendants("CacheStorageInfo") select
                                            Service.Element("StorageFormat") == null ? "" : Service.Element("StorageFormat").Value;

                if (tileStorageFormat.First() == "esriMapCacheStorageModeCompact")
                {
                    var tilePacketSize = from Service in doc.Descendants("CacheStorageInfo") select
                                         Service.Element("PacketSize") == null ? "" : Service.Element("PacketSize").Value;

                    initInfo.packetSize = int.Parse(tilePacketSize.First(), System.Globalization.CultureInfo.InvariantCulture);
                    initInfo.isCompact = true;
                }
            }
            catch { }
            
            doc = null;

            // Fills extents, scales and legend from mapserver.json, but only for packages that
            // contain one; folder caches are left unchanged.
            UpdateInitInfoFromJson(ref initInfo);

            // conf.cdi is consulted only when no full extent came from JSON. When it is needed but
            // missing, initialization fails.
            if (initInfo.FullExtent == null)
            {
                string conf_cdi;
                if (!usingTpk)
                {
                    // Built with a backslash separator, unlike the forward-slash paths used inside
                    // packages.
                    conf_cdi = string.Format("{0}\\conf.cdi", initInfo.fullPath);
                    if (!File.Exists(conf_cdi))
                        throw new TileCacheException(resources.ArcGISLocalTiledLayer_InvalidTileCache);

                    doc = XDocument.Load(conf_cdi);
                }
                else
                {
                    conf_cdi = initInfo.tilePackageRootCacheFolder + "conf.cdi";

                    if (!initInfo.tilePackageBinaryReader.FileExists(conf_cdi))
                        throw new TileCacheException(resources.ArcGISLocalTiledLayer_InvalidTileCache);

                    byte[] confData = initInfo.tilePackageBinaryReader.Read(conf_cdi);

                    doc = XDocument.Load(new MemoryStream(confData));
                }

                // Uses the first EnvelopeN element. A missing corner becomes NaN instead of
                // failing, and the envelope takes the spatial reference read from conf.xml.
                initInfo.FullExtent = (from a in doc.Descendants("EnvelopeN")
                                       select new Envelope(
                                                  a.Element("XMin") == null ? Double.NaN : double.Parse(a.Element("XMin").Value, System.Globalization.CultureInfo.InvariantCulture),
                                                  a.Element("YMin") == null ? Double.NaN : double.Parse(a.Element("YMin").Value, System.Globalization.CultureInfo.InvariantCulture),
                                                  a.Element("XMax") == null ? Double.NaN : double.Parse(a.Element("XMax").Value, System.Globalization.CultureInfo.InvariantCulture),
                                                  a.Element("YMax") == null ? Double.NaN : double.Parse(a.Element("YMax").Value, System.Globalization.CultureInfo.InvariantCulture)
                                                  ) { SpatialReference = initInfo.spatialReference }).First();
            }

            e.Result = initInfo;
        }

        /// <summary>
        /// Carries results from the worker thread to InitCompleted. It is written only by
        /// InternalInit and UpdateInitInfoFromJson and read once on the UI thread.
        /// </summary>
        private class InitInfo
        {
            // Tile Cache
            public SpatialReference spatialReference;
            public string fullPath;
            public bool isCompact;
            public int packetSize;
            public string imageExtension;
            public TileInfo tileInfo;

            // .tpk file reading
            public Envelope FullExtent;
            public Envelope InitialExtent;
            public TilePackageReader tilePackageBinaryReader;
            public string tilePackageRootCacheFolder;

            // ILegendSupport
            public System.Collections.IEnumerable EnumLegendInfos;

            // MapScales
            public double MinimumScale;
            public double MaximumScale;
        }

        /// <summary>
        /// Works only for packages containing mapserver.json. It returns early, leaving initInfo
        /// untouched, for folder caches, packages without that file, or JSON whose root is not an
        /// object.
        /// </summary>
        private static void UpdateInitInfoFromJson(ref InitInfo initInfo)
        {
            if (initInfo == null) return;
            if (initInfo.tilePackageBinaryReader == null) return;

            string jsonFile = initInfo.tilePackageBinaryReader.FindFile("mapserver.json");
            if (jsonFile == null) return;

            string json = initInfo.tilePackageBinaryReader.ReadUTF8String(jsonFile);
            var jsonObject = new JsonNode(JavaScriptSerializer.Deserialize(json));

            if (!jsonObject.IsObject) return;

            // Extents are built from the JSON geometry without a spatial reference argument; a
            // non-object value leaves the field unset.
            var fullExtentObject = jsonObject["contents"]["fullExtent"];
            IDictionary<string, object> jsonGeometry = fullExtentObject.GetObject();
            if (jsonGeometry != null)
            {
                initInfo.FullExtent = ArcGISJsonReader.GetGeometry(jsonGeometry, GeometryType.Envelope, null) as Envelope;
            }

            var initialExtentObject = jsonObject["contents"]["initialExtent"];
            IDictionary<string, object> jsonGeometry2 = initialExtentObject.GetObject();
            if (jsonGeometry2 != null)
            {
                initInfo.InitialExtent = ArcGISJsonReader.GetGeometry(jsonGeometry2, GeometryType.Envelope, null) as Envelope;
            }

            // Scales
            var minScale = (double)jsonObject["contents"]["minScale"];
            var maxScale = (double)jsonObject["contents"]["maxScale"];
            // Swaps when both scales are nonzero and minScale is smaller, so MinimumScale holds
            // the larger scale denominator. For example, minScale 1000 and maxScale 500000 become
            // MinimumScale 500000 and MaximumScale 1000. A zero on either side skips the swap.
            if (minScale != 0 && maxScale != 0 && minScale < maxScale)
            {
                Swap(ref minScale, ref maxScale);
            }
            initInfo.MinimumScale = minScale;
            initInfo.MaximumScale = maxScale;

            // Legend
            foreach (var resourceObject in jsonObject["resources"].Where(r => (string)r["name"] == "legend"))
            {
                var list = resourceObject["contents"]["layers"];
                // Entries that are not JSON objects are dropped. ToList builds the list here on
                // the worker, before InitCompleted enumerates it.
                initInfo.EnumLegendInfos = (from l in list select l.GetObject()).Where(o => o != null).ToList();
                break;
            }
        }

        private static void Swap<T>(ref T a, ref T b)
        {
            T temp = a;
            a = b;
            b = temp;
        }

        /// <summary>
        /// Size of one bundlx index record; the record is read into an 8-byte buffer to form the
        /// bundle offset.
        /// </summary>
        private const int _bundleXRecordSize = 5; // number of bytes
        /// <summary>
        /// Tiles per side of a compact-cache packet; 0 for exploded caches.
        /// </summary>
        private int _packetSize;
        private bool _isCompact;
        private TilePackageReader _tilePackageReader;
        /// <summary>
        /// Prefix inside the package that ends with a separator; null for folder caches.
        /// </summary>
        private string _tilePackageRootCacheFolder;
        private string _fullPath;
        /// <summary>
        /// Extension used to build exploded tile file names; reset to png by ReInitialize.
        /// </summary>
        private string _imageExtension = "png";

        BackgroundWorker _initBackgroundWorker;
        bool _initalizing;
        /// <summary>
        /// Set only by ReInitialize, so the first plain Initialize does not refresh on completion.
        /// </summary>
        bool _refreshAfterInit;

        Envelope _initialExtent;
        LayerLegendInfo _layerLegendInfo;

        /// <summary>
        /// Gets a tile based on row and column.
        /// </summary>
        /// <param name="level">The level of detail of the tile to return.</param>
        /// <param name="row">The row of the tile to return.</param>
        /// <param name="col">The column of the tile to return.</param>
        /// <param name="onComplete">The callback to pass the tile to.</param>
        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            // Runs on the UI thread through Dispatcher.BeginInvoke. A missing or empty tile is
            // reported to onComplete as null instead of being decoded.
            Action<byte[]> completeLoading = tileData => 
            {
                // Exit if no data was provided
                if (tileData == null || tileData.Length == 0)
                {
                    onComplete(null);
                    return;
                }

                // BeginInit and EndInit bracket the StreamSource assignment so the image is
                // initialized from the tile bytes in one step.
                var bi = new BitmapImage();
                bi.BeginInit();
                var stream = new MemoryStream(tileData);
                bi.StreamSource = stream;
                bi.EndInit();

                // Return the loaded and initialized tile image
                onComplete(bi); 
            };

            // Start the tile load in a background thread
            System.Threading.ThreadPool.QueueUserWorkItem((state)=> 
            {
                // The completion delegate arrives as the work item's state argument.
                Action<byte[]> callback = state as Action<byte[]>;
                byte[] tileData = GetTileData(level, row, col);
                if (tileData == null)
                {
                    // A missing tile is logged but still passed on as null, so onComplete is
                    // always called.
                    Log.Write(string.Format(resources.TileLayer_TileLoadFailed, level, row, col));
                }
                
                // Complete the processing on the UI thread
                Dispatcher.BeginInvoke(new Action(() => callback(tileData)));
            }, completeLoading);
        }

        /// <summary>
        /// Runs on a thread-pool thread and reads fields that InitCompleted sets on the UI thread.
        /// _isCompact chooses between bundle lookup and one file per tile.
        /// </summary>
        private byte[] GetTileData(int level, int row, int col)
        {
            byte[] data = null;

            if (_isCompact)
            {
                data = CompactCacheGetTile(level, row, col, _packetSize, this._fullPath, this._tilePackageReader, this._tilePackageRootCacheFolder);
            }
            else
            {
                data = LoadExplodedTileCacheImageBytes(level, row, col);
            }

            return data;
        }

        private byte[] LoadExplodedTileCacheImageBytes(int level, int row, int col)
        {
            // Level is two decimal digits, and row and column are eight lowercase hex digits. For
            // example, level 3, row 10, column 255 as png gives
            // "\_alllayers\L03\R0000000a\C000000ff.png" under the full path.
            string filepath = string.Format("{0}\\_alllayers\\L{1:d2}\\R{2:x8}\\C{3:x8}.{4}",
                this._fullPath, level, row, col, this._imageExtension);
            // A missing file is an ordinary miss and yields null rather than an exception.
            if (!File.Exists(filepath))
            {
                return null;
            }
            return File.ReadAllBytes(filepath);
        }

        /// <summary>
        /// Rounds row and column down to multiples of packetSize to find the bundle pair. For
        /// example, with packetSize 128, row 300 and column 70 give packetRow 256 and packetCol 0,
        /// hence "R0100C0000" with four hex digits each.
        /// </summary>
        private static byte[] CompactCacheGetTile(int level, int row, int column, int packetSize, string basePath, TilePackageReader tilePackage, string tilePackageRootCacheFolder)
        {
            string bundlxName = string.Empty, bundleName = string.Empty;

            long packetRow = (row / packetSize) * packetSize,
                packetCol = (column / packetSize) * packetSize;

            // Only IOException and TileCacheException are turned into a null tile; any other
            // exception leaves the method.
            try
            {
                if (tilePackage == null)
                {
                    string filenamePrefix = string.Format("{0}\\_alllayers\\L{1:d2}\\R{2:x4}C{3:x4}", basePath, level, packetRow, packetCol);

                    bundlxName = string.Format("{0}.bundlx", filenamePrefix);
                    bundleName = string.Format("{0}.bundle", filenamePrefix);
                    // A missing bundlx or bundle file is treated as an empty area and returns
                    // null.
                    if (!File.Exists(bundlxName) || !File.Exists(bundleName))
                    {
                        return null;
                    }
                }
                else
                {
                    // Package entries use forward slashes and start from the root folder found
                    // next to conf.xml.
                    string filenamePrefix = string.Format("{0}_alllayers/L{1:d2}/R{2:x4}C{3:x4}", tilePackageRootCacheFolder, level, packetRow, packetCol);

                    bundlxName = string.Format("{0}.bundlx", filenamePrefix);
                    bundleName = string.Format("{0}.bundle", filenamePrefix);
                    if (!tilePackage.FileExists(bundlxName) || !tilePackage.FileExists(bundleName))
                    {
                        return null;
                    }
                }

                // The offset is a position in the bundlx index, which holds the real tile location
                // within the bundle.
                long bundlxOffset = GetBundlxOffset(level, row, column, packetSize);

                // bundlx offset of -1 means they requested a tile from the middle of a cache level; not necessarily an error
                if (bundlxOffset == -1)
                {
                    return null;
                }

                // We only need 5 bytes out of the bundlx file
                byte[] data = new byte[8];

                if (tilePackage == null)
                {
                    using (Stream bundlx = File.OpenRead(bundlxName))
                    {
                        bundlx.Seek(bundlxOffset, SeekOrigin.Begin);
                        bundlx.Read(data, 0, _bundleXRecordSize);
                    }
                }
                else
                {
                    // Reads only the 5-byte record at the computed offset from the package entry.
                    byte[] read = tilePackage.Read(bundlxName, bundlxOffset, _bundleXRecordSize);
                    Array.Copy(read, data, _bundleXRecordSize);
                    read = null;
                }

                // The record bytes fill the low end of the 8-byte buffer, and the other three
                // bytes stay zero. On a little-endian machine ToInt64 therefore yields the 40-bit
                // bundle offset; for example, bytes 10 02 00 00 00 give 0x210, which is 528.
                long seekPos = BitConverter.ToInt64(data, 0);
                if (tilePackage == null)
                {
                    using (Stream bundle = File.OpenRead(bundleName))
                    {
                        // Offset to the tile
                        bundle.Seek(seekPos, SeekOrigin.Begin);

                        // Read the size of the tile, a 4 byte unsigned int
                        byte[] tileSize = new byte[4];
                        // At the bundle offset, a 4-byte length comes first and the tile bytes
                        // follow directly after it.
                        bundle.Read(tileSize, 0, 4);

                        // Read the tile
                        int len = BitConverter.ToInt32(tileSize, 0);
                        byte[] tileData = new byte[len];
                        bundle.Read(tileData, 0, len);

                        return tileData;
                    }
                }
                else
                {
                    // Same layout in a package: the length at seekPos and the tile data starting 4
                    // bytes later.
                    byte[] tileSize = tilePackage.Read(bundleName, seekPos, 4);
                    int len = BitConverter.ToInt32(tileSize, 0);
                    byte[] tileData = tilePackage.Read(bundleName, seekPos + 4, len);
                    return tileData;
                }
            }
            catch (System.IO.IOException) { return null; }
            catch (TileCacheException) { return null; }
        }

        /// <summary>
        /// Calculates a bundlx file offset given a LOD and tile position (column, row).
        /// </summary>
        /// <param name="level">LOD (level of detail)</param>
        /// <param name="row">Tile row at LOD</param>
        /// <param name="column">Tile column at LOD</param>
        /// <returns>Offset of the tile bytes within the .bundlx file</returns>
        private static long GetBundlxOffset(int level, long row, long column, int packetSize)
        {
            // packets contain packetSize x packetSize tiles; packetRow and packetCol determine the current packet 
            // folder we're in
            long packetRow = (row/packetSize)*packetSize,
                packetCol = (column/packetSize)*packetSize;
            // The index is column-major inside the packet. With packetSize 128, row 300 and column
            // 70, packetRow is 256 and packetCol is 0, so the index is 128 * 70 + 44 = 9004.
            long indexInPacket = (packetSize*(column - packetCol)) + (row - packetRow);

            // the index is -1 if we aren't within the current packet (for Level of detail > 0); there's 
            // nothing to do in this case
            if (indexInPacket < 0)
                return -1;

            // The offset to the bundlx record for the current tile in cache detail level, 
            // before we seek through the per-packet index
            long offset = 0x10 + (indexInPacket*_bundleXRecordSize);
            // The 16-byte header is skipped and the index is multiplied by the 5-byte record size.
            // Index 9004 gives 16 + 9004 * 5 = 45036.
            return offset;
        }

        #endregion
    }
}
