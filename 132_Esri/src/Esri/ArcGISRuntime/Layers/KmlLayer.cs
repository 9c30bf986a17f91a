using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Encapsulates a KML layer.
  /// </summary>
  public sealed class KmlLayer : Layer
  {
    #region public fields

    /// <summary>Identifies the <see cref="SourceUri"/> dependency property.</summary>
    public static readonly DependencyProperty SourceUriProperty =
      DependencyProperty.Register("SourceUri", typeof(string), typeof(KmlLayer), new PropertyMetadata(null, OnSourceUriPropertyChanged));
    #region private static methods
    static KmlLayer()
    {
        RuntimeCoreNet.CoreKmlLayer.KmlLayerSetTempFolder(FileUtils.GetTempPath());
    }
    #endregion
    #endregion

    #region private fields

    internal class FetchDataCallbackHandler : ICoreKmlLayerHttpFetchCallback
    {
        private readonly HttpMessageHandler m_handler;
        internal FetchDataCallbackHandler(HttpMessageHandler handler)
        {
          this.m_handler = handler;
        }

        bool ICoreKmlLayerHttpFetchCallback.FetchData(string url, string path, bool isSecure, IntPtr httpFetchRequest)
        {
            try
            {
                // The returned task is not awaited, so true only means the download was started.
                // DownloadDataAsync reports the finish to the native request through SetCompleted,
                // and only exceptions thrown before its first await reach this catch.
                DownloadDataAsync(url, path, isSecure, httpFetchRequest);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        private bool IsGoogleIconsUrl(string url, out string extUrl)
        {
          extUrl = url;
          try
          {
            const string pattern = @"https?://maps.google.com/mapfiles/(?<ext>[^\s]*)";
            var match = Regex.Match(url, pattern, RegexOptions.IgnoreCase);
            if (match.Success)
            {
              extUrl = match.Groups["ext"].Value;
              return true;
            }
          }
          catch (Exception)
          {
            
          }
          return false;
        }
        private static bool IsInsideFolder(string baseFolder, string fileName)
        {
          try
          {
            // Appending a backslash before normalizing makes "C:\icons" and "C:\icons\" yield the
            // same prefix, so a sibling folder such as "C:\icons2" cannot pass the StartsWith test
            // below.
            var basePath = Path.GetFullPath(baseFolder + @"\");
            if (!basePath.EndsWith(@"\", StringComparison.Ordinal))
            {
              basePath += @"\";
            }
            // GetFullPath resolves any ".." segments taken from the URL, so a path that climbs out
            // of the icon folder no longer starts with basePath and is rejected.
            var fullPath = Path.GetFullPath(fileName);
            // The comparison ignores case because Windows file paths are case-insensitive.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
          }
          catch (Exception)
          {
            // Any path that GetFullPath cannot resolve counts as outside the folder, so the
            // request falls through to the HTTP download.
            return false;
          }
        }
        private async Task<bool> DownloadDataAsync(string url, string path, bool isSecure, IntPtr httpFetchRequest)
        {
          // The request is wrapped before the try so that the finally block can always mark it
          // completed, whether the file came from the icon folder, from HTTP, or the attempt
          // failed.
          CoreFetchRequest request = new CoreFetchRequest(httpFetchRequest);
          try
          {
            // -----------------------------------------------------------------------
            // see if the request can be serviced by a localdirectory in filesystem
            // ... this is specific to Google Icons and can be expanded going forward
            // -----------------------------------------------------------------------
            if (ArcGISRuntimeEnvironment.GoogleIconsPath != null)
            {
              string extUrl;
              if (IsGoogleIconsUrl(url, out extUrl))
              {
                // The URL uses forward slashes, but the local path is built with backslashes so
                // that nested icon folders map onto subfolders.
                extUrl = extUrl.Replace('/', '\\');
                var localFileName = ArcGISRuntimeEnvironment.GoogleIconsPath + @"\" + extUrl; // could be subfolder structure
                // The file is used only when it exists and resolves inside GoogleIconsPath;
                // otherwise the icon is downloaded from the URL like any other file.
                if (IsInsideFolder(ArcGISRuntimeEnvironment.GoogleIconsPath, localFileName) && File.Exists(localFileName))
                {
                  // File.OpenWrite does not truncate an existing file, so if the destination is
                  // longer than the source, bytes from the old content remain after the copied
                  // data.
                  using (FileStream sourceStream = File.OpenRead(localFileName))
                  using (FileStream destinStream = File.OpenWrite(path))
                  {
                    await sourceStream.CopyToAsync(destinStream);
                  }
                  return true;
                }
              }
            }
            // -----------------------------------------------------------------------

            var result = await new ArcGISHttpClient(this.m_handler).GetAsync(new Uri(url), HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
            using (HttpResponseMessage response = result)
            {
              // A non-success status throws here, before any file is opened, and the catch below
              // then reports false.
              var sourceStream = response.EnsureSuccessStatusCode().Content;
              using (var destinationStream = File.OpenWrite(path))
              {
                await sourceStream.CopyToAsync(destinationStream);
              }
            }
          }
          catch (Exception)
          {
            return false;
          }
          finally
          {
            // This runs on every path, including failures, so the native fetch is always told the
            // request has finished.
            request.SetCompleted();
          }
          return true;
        }
    }

    internal class KmlEventObjectHandler : ICoreKmlEventObject
    {
      private EventHandler<IconUpdateHandlerStruct> m_iconUpdateHandler;
      private EventHandler<TimeSeriesUpdateHandlerStruct> m_timeSeriesUpdateHandler;
      private EventHandler<EventHandlerStruct> m_handler;
      internal KmlEventObjectHandler(EventHandler<EventHandlerStruct> handler, EventHandler<IconUpdateHandlerStruct> iconUpdateHandler, EventHandler<TimeSeriesUpdateHandlerStruct> timeSeriesUpdateHandler)
      {
        this.m_handler = handler;
        this.m_iconUpdateHandler = iconUpdateHandler;
        this.m_timeSeriesUpdateHandler = timeSeriesUpdateHandler;
      }
      public void IconUpdate(IntPtr kmlLayerIntPtr, int iconID)
      {
        try
        {
          // Exceptions from the handler are swallowed here because this method is a callback
          // invoked by the native layer.
          this.m_iconUpdateHandler(kmlLayerIntPtr, new IconUpdateHandlerStruct()
          {
            IconID = iconID
          });
        }
        catch (Exception)
        {
        }
      }
      public void TimeSeriesUpdate(IntPtr kmlLayerIntPtr)
      {
        try
        {
          // IconID is fixed at 0 because the time-series handler reads no fields from the struct.
          this.m_timeSeriesUpdateHandler(kmlLayerIntPtr, new TimeSeriesUpdateHandlerStruct()
          {
            IconID = 0
          });
        }
        catch (Exception)
        {
        }
      }
      public void ProcessEvent(int kmlEventType, IntPtr kmlLayerIntPtr, IntPtr kmlFeatureIntPtr, IntPtr kmlFeatureAddressIntPtr)
      {
        try
        {
          EventHandlerStruct evtHandlerStruct = new EventHandlerStruct();
          evtHandlerStruct.KmlFeatureAddress = kmlFeatureAddressIntPtr;
          // Only event types 1 and 2 are mapped to network-link refresh events. Any other value is
          // ignored and no handler is called.
          switch (kmlEventType)
          {
            case 1:
              evtHandlerStruct.EventType = KmlNetworkLinkEventType.EndNodeAutoRefresh;
              this.m_handler(kmlFeatureIntPtr, evtHandlerStruct);
              break;
            case 2:
              evtHandlerStruct.EventType = KmlNetworkLinkEventType.BeginNodeAutoRefresh;
              this.m_handler(kmlFeatureIntPtr, evtHandlerStruct);
              break;
          }
        }
        catch (Exception)
        {
        }
      }
    }

    internal class KmlMessageBoxCallbackHandler : ICoreKmlLayerMessageBoxCallback
    {
        private EventHandler<KmlNetworkLinkControlMessageEventArgs> m_handler;

        internal KmlMessageBoxCallbackHandler(EventHandler<KmlNetworkLinkControlMessageEventArgs> handler)
        {
            m_handler = handler;
        }

        public void Show(IntPtr kmlDataset, string message)
        {
            // The handler is called without a null check, so it must be supplied when this object
            // is constructed.
            m_handler(this, new KmlNetworkLinkControlMessageEventArgs(message));
        }
    }
    /// <summary>
    /// Encapsulates a kml layer icon definition
    /// </summary>
    internal class KmlFeatureIconKey
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="KmlFeatureIconKey"/> class.
      /// </summary>
      /// <param name="iconID">The icon ID.</param>
      /// <param name="featureColor">The feature color.</param>
      internal KmlFeatureIconKey(int iconID, uint featureColor)
      {
        this.IconID = iconID;
        this.FeatureColor = featureColor;
      }

      /// <summary>
      /// Gets or sets the icon ID.
      /// </summary>
      /// <value>
      /// The icon ID.
      /// </value>
      internal int IconID { get; private set; }

      /// <summary>
      /// Gets or sets the color of the feature.
      /// </summary>
      /// <value>
      /// The color of the feature.
      /// </value>
      internal uint FeatureColor { get; private set; }

      #region boilerplate doublons
      public override bool Equals(object obj)
      {
        if (obj is KmlFeatureIconKey)
        {
          var rhs = (KmlFeatureIconKey)obj;
          return this.IconID == rhs.IconID && this.FeatureColor == rhs.FeatureColor;
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// The hash is built from the same two fields that Equals compares, so equal keys always
      /// produce equal hashes.
      /// </summary>
      public override int GetHashCode()
      {
        unchecked // let overflow happen
        {
          int hash = this.IconID;
          // Multiplying by the odd prime 397 spreads IconID before the color is mixed in. The
          // unchecked block lets the arithmetic wrap silently, and the cast reinterprets high
          // color values as negative ints.
          hash = (hash * 397) ^ (int)this.FeatureColor;
          return hash;
        }
      }
      #endregion

    }

    /// <summary>
    /// Encapsulates a kml layer initialization info
    /// </summary>
    private class KmlLayerInitializationInfo : LayerInitializationInfo
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="KmlLayerInitializationInfo"/> class.
      /// </summary>
      /// <param name="preferredSref">The preferred sref.</param>
      internal KmlLayerInitializationInfo(SpatialReference preferredSref)
      {
        this.PreferredSpatialReference = preferredSref;
      }
    }

    private readonly HttpMessageHandler m_HttpMessageHandler;
    private KmlFeature _rootFeature;
    private WeakEventListener<KmlLayer, object, System.ComponentModel.PropertyChangedEventArgs> _viewTimeExtentChanged;
    private readonly IDictionary<KmlFeatureIconKey, KmlFeatureIcon> _iconDictionary;
    private string m_kml_path;
    private CoreKmlLayer _coreKmlLayer;
    private Uri m_sourceUri;
    #endregion
    private readonly object _lockObj = new object();

    #region public constructors

    /// <summary>Initializes a new instance of the <see cref="KmlLayer"/> class.</summary>
    /// <remarks>You must set the <see cref="SourceUri"/> prior to <see cref="Layer.Initialize"/>.</remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public KmlLayer()
    {
      m_HttpMessageHandler = new ArcGISHttpClientHandler();
      _iconDictionary = new Dictionary<KmlFeatureIconKey, KmlFeatureIcon>();
    }

    /// <summary>Initializes a new instance of the <see cref="KmlLayer"/> class with its source specified by the supplied URI.</summary>
    /// <param name="source">SourceUri.</param>
    /// <exception cref="ArgumentNullException">source or path cannot be null.</exception>
    /// <exception cref="ArgumentException">Could not create a valid Uri from path.</exception>
    /// <exception cref="InvalidOperationException">Cannot change path after initialization.</exception>
    public KmlLayer(Uri source)
      : this()
    {
      if (source == null) { throw new ArgumentNullException("source"); }

      this.SourceUri = source.OriginalString;
    }
    #endregion

    #region internal properties

    internal CoreKmlLayer CoreKmlLayer
    {
        get { return ((CoreKmlLayer)this._coreKmlLayer); }
    }
    #endregion

    #region internal methods

    internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
    {
      // Do not Validate parameters. The base class will validate them based on Layer.PerformSrTransform
      var fetchDataHandler = new FetchDataCallbackHandler(this.m_HttpMessageHandler);
      var kmlMessageBoxHandler = new KmlMessageBoxCallbackHandler(kmlNetworkLinkControlMessageHandler);
      // The native layer is created with m_kml_path, which OnInitializeAsync has already set to a
      // URL or a verified local file, so initialization must finish before this method runs. The
      // value 96.0f is passed as a fixed argument.
      this._coreKmlLayer = new CoreKmlLayer(m_kml_path, fetchDataHandler, kmlMessageBoxHandler, 96.0f, is3d);

      // Set the initial env
      CoreEnvelope3D env = _coreKmlLayer.Extent3D;
      // FullExtent is set only when the native layer reports a non-empty extent and a spatial
      // reference; otherwise it keeps its earlier value.
      if (!GeomUtils.IsEmptyEnvelope3DStruct(ref env) && _coreKmlLayer.SpatialReference != null)
        FullExtent = new Envelope(env, SpatialReference.Create(_coreKmlLayer.SpatialReference));

      // The event object is attached only after the extent is read, so native events can start
      // arriving once the layer is fully constructed.
      KmlEventObjectHandler kmlEventObjectHandler = new KmlEventObjectHandler(this.kmlEventObjectHandler, kmlIconUpdateHandler, kmlTimeSeriesUpdateHandler);
      CoreKmlEventObject coreKmlEventObject = new CoreKmlEventObject(kmlEventObjectHandler);

      // Set event hanlder to receive kml events from core layer
      this._coreKmlLayer.SetEventObject(coreKmlEventObject);

      return Task.FromResult(new CoreLayerWrapper(this._coreKmlLayer, this));
    }

    private EventHandler<KmlNetworkLinkControlMessageEventArgs> kmlNetworkLinkControlMessage;

    private void kmlNetworkLinkControlMessageHandler(object sender, KmlNetworkLinkControlMessageEventArgs e)
    {
      if (kmlNetworkLinkControlMessage != null)
        kmlNetworkLinkControlMessage(sender, e);
    }
    /// <summary>
    /// Occurs when the KML server responds with a request to display a message
    /// </summary>
    public event EventHandler<KmlNetworkLinkControlMessageEventArgs> KmlNetworkLinkControlMessage
    {
      add
      {
        // This is a lock-free add. If another thread changes the delegate between the read and
        // CompareExchange, the loop retries with the new value, so no subscriber is lost.
        EventHandler<KmlNetworkLinkControlMessageEventArgs> originalEventHandler = this.kmlNetworkLinkControlMessage;
        EventHandler<KmlNetworkLinkControlMessageEventArgs> comparand;
        do
        {
          comparand = originalEventHandler;
          EventHandler<KmlNetworkLinkControlMessageEventArgs> value2 = (EventHandler<KmlNetworkLinkControlMessageEventArgs>)Delegate.Combine(comparand, value);
          originalEventHandler = global::System.Threading.Interlocked.CompareExchange<EventHandler<KmlNetworkLinkControlMessageEventArgs>>(ref this.kmlNetworkLinkControlMessage, value2, comparand);
        }
        while (originalEventHandler != comparand);
      }
      remove
      {
        // Removal uses the same compare-and-retry loop as add, so concurrent add and remove calls
        // cannot overwrite each other.
        EventHandler<KmlNetworkLinkControlMessageEventArgs> originalEventHandler = this.kmlNetworkLinkControlMessage;
        EventHandler<KmlNetworkLinkControlMessageEventArgs> comparand;
        do
        {
          comparand = originalEventHandler;
          EventHandler<KmlNetworkLinkControlMessageEventArgs> value2 = (EventHandler<KmlNetworkLinkControlMessageEventArgs>)Delegate.Remove(comparand, value);
          originalEventHandler = global::System.Threading.Interlocked.CompareExchange<EventHandler<KmlNetworkLinkControlMessageEventArgs>>(ref this.kmlNetworkLinkControlMessage, value2, comparand);

        }
        while (originalEventHandler != comparand);
      }
    }

    internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayerWrapper)
    {
      base.OnCoreLayerAdded(coreLayerWrapper);
      var kmlLayer = coreLayerWrapper.Layer as CoreKmlLayer;
      if (kmlLayer != null)
      {
        var timeView = coreLayerWrapper.View;

        // The listener is created only once, even if the core layer is added to several views.
        // Only the first view's TimeExtent changes are followed, until the layer is removed.
        if (this._viewTimeExtentChanged == null)
        {
          // Set up the KML time extent
          this._viewTimeExtentChanged = new WeakEventListener<KmlLayer, object, System.ComponentModel.PropertyChangedEventArgs>(this) 
          {
            OnEventAction = (instance, source, args) => {if (args.PropertyName.Equals("TimeExtent")) {instance.ApplyTimeExtent(((ViewBase)source).TimeExtent);} },
            OnDetachAction = (instance, listener) => { if (timeView != null) { timeView.PropertyChanged -= listener.OnEvent; } }
          };

          timeView.PropertyChanged += this._viewTimeExtentChanged.OnEvent;
        }

        // The current time extent is applied right away because the PropertyChanged handler fires
        // only on later changes.
        this.ApplyTimeExtent(timeView.TimeExtent);
      }
      // RootFeature is raised because its value depends on CoreLayers, which has only now become
      // populated.
      OnPropertyChanged("RootFeature");
    }

    /// <summary>
    /// Core layer removed from core view.
    /// </summary>
    /// <param name="coreLayerWrapper"></param>
    internal override void OnCoreLayerRemoved(CoreLayerWrapper coreLayerWrapper)
    {
      // Detach event handler from view to allow gc of layer and view
      if (this._viewTimeExtentChanged != null)
      {
        this._viewTimeExtentChanged.Detach();
        this._viewTimeExtentChanged = null;
      }

      base.OnCoreLayerRemoved(coreLayerWrapper);
    }

    internal void ApplyTimeExtent(TimeExtent timeExtent)
    {
        var kmlLayer = this.CoreLayers
                      .OfType<CoreKmlLayer>()
                      .FirstOrDefault();

        if (kmlLayer != null)
        {
            kmlLayer.SetTimeExtent(timeExtent);
        }
    }
    /// <summary>
    /// Gets the KML Feature icon.
    /// </summary>
    /// <param name="iconID">The icon ID.</param>
    /// <param name="coreColor">Color of the core.</param>
    /// <returns></returns>
    internal KmlFeatureIcon GetKmlFeatureIcon(int iconID, uint coreColor)
    {
      // IDs of zero or below mean there is no icon and are never cached.
      if (iconID <= 0)
      {
        return null;
      }
      var key = new KmlFeatureIconKey(iconID, coreColor);
      // The lookup and the store take separate locks, so two threads can both miss and both create
      // an icon. The last store wins, and each thread still returns a valid icon.
      lock (_lockObj)
      {
        if (_iconDictionary.ContainsKey(key))
        {
          return _iconDictionary[key];
        }
      }
      var newlyCreatedKmlFeatureIcon = KmlFeatureIcon.GetKmlFeatureIcon(iconID, coreColor);
      if (newlyCreatedKmlFeatureIcon != null)
      {
        lock (_lockObj)
        {
          _iconDictionary[key] = newlyCreatedKmlFeatureIcon;
        }
        return newlyCreatedKmlFeatureIcon;
      }
      return null; // should never happen
    }

    /// <summary>
    /// clears out icon memory cache, so new renderings will pull new kmlIcon objects
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="IconUpdateHandlerStruct"/> instance containing the event data.</param>
    private void kmlIconUpdateHandler(object sender, IconUpdateHandlerStruct e)
    {
      // if iconID is -1, then flush them all
      if (e.IconID == -1)
      {
        lock (_lockObj)
        {
          _iconDictionary.Clear();
        }
      }
      else if (e.IconID > 0)
      {
        lock (_lockObj)
        {
          // The keys are copied to a list first, because removing from a dictionary while
          // enumerating its own key collection throws.
          foreach (KmlFeatureIconKey key in _iconDictionary.Keys.ToList())
          {
            if (key.IconID == e.IconID)
            {
              _iconDictionary.Remove(key);
            }
          }
        }
      }
      if (_rootFeature != null)
      {
        _rootFeature.OnKmlIconUpdated(this, new KmlIconUpdateEventArgs(e.IconID));
      }
    }

    private void kmlTimeSeriesUpdateHandler(object sender, TimeSeriesUpdateHandlerStruct e)
    {
        // The native time intervals are rebuilt before FullTimeExtent is raised, so listeners read
        // the updated values.
        var kmlLayer = this.CoreLayers
                     .OfType<CoreKmlLayer>()
                     .FirstOrDefault();

        if (kmlLayer != null)
        {
            kmlLayer.InitializeTimeIntervals();
        }
        OnPropertyChanged("FullTimeExtent");
    }

    internal struct EventHandlerStruct
    {
      internal KmlNetworkLinkEventType EventType;
      internal IntPtr KmlFeatureAddress;
    }

    internal struct IconUpdateHandlerStruct
    {
      internal int IconID;
    }

    internal struct TimeSeriesUpdateHandlerStruct
    {
        internal int IconID;
    }

    private void kmlEventObjectHandler(object sender, EventHandlerStruct e)
    {
      if (this._rootFeature == null)
      {
        return;
      }
      var kmlFeatureAddress = e.KmlFeatureAddress;
      var networkLink = this._rootFeature as KmlNetworkLink;
      // The root is checked directly first, because FindKmlFeature is used below only to search
      // beneath it.
      if (networkLink != null && networkLink.Id == kmlFeatureAddress)
      {
        networkLink.OnKmlNetworkLinkChanged(this, new KmlNetworkLinkEventArgs(e.EventType));
        return;
      }
      var feature = this._rootFeature.FindKmlFeature(kmlFeatureAddress);
      var nl = feature as KmlNetworkLink;
      if (nl != null)
      {
        nl.OnKmlNetworkLinkChanged(this, new KmlNetworkLinkEventArgs(e.EventType));
      }
    }

    #endregion

    #region OnInitializeAsync
    /// <summary>
    /// Execute the async initialization tasks for this layer.
    /// </summary>
    /// <returns>
    /// An async <see cref="Task{TResult}"/> handle. The task result is <see cref="LayerInitializationInfo"/>.
    /// </returns>
    /// <exception cref="System.ArgumentException">Invalid source URI</exception>
    internal sealed override async Task<LayerInitializationInfo> OnInitializeAsync()
    {
      if (this.m_sourceUri == null)
      {
        throw new ArgumentNullException("SourceUri");
      }

      // Get file name
      string fileName;
      bool isLocalFile = true;

      // Check if URI is HTTP
      if (this.m_sourceUri.IsAbsoluteUri && (this.m_sourceUri.Scheme == "http" || this.m_sourceUri.Scheme == "https"))
      {
        // A HEAD request checks that the remote file is reachable and fails initialization early.
        // The KML itself is not downloaded here, because the native layer reads the URL directly.
        var response = await new ArcGISHttpClient(this.m_HttpMessageHandler).SendAsync(new HttpRequestMessage(HttpMethod.Head, this.m_sourceUri));
        response.EnsureSuccessStatusCode();

        // Do not create temp file. Use http
        fileName = this.m_sourceUri.OriginalString;
        isLocalFile = false;
      }
      else
      {
        // Convert URI to file name on disk.
        // And if the kmz is internal (embedded in the app resource with pack URI), it will be converted to a temp folder path
        fileName = await Utils.GetUriResourceAsPathAsync(this.m_sourceUri, this.m_HttpMessageHandler);
      }

      // A null or blank result means the URI could not be turned into a path, so initialization
      // fails.
      if (string.IsNullOrWhiteSpace(fileName))
      {
        throw new ArgumentException("Invalid source", "SourceUri");
      }

      if (isLocalFile) // Not from http
      {
        if (!m_sourceUri.IsAbsoluteUri) // Relative URI
        {
          // A relative URI is resolved against the executable's folder, not the current working
          // directory.
          fileName = Path.Combine(FileUtils.GetExeDirectory(), fileName);
        }

        if (!File.Exists(fileName))
        {
          throw new FileNotFoundException();
        }
      }

      this.m_kml_path = fileName;

      LayerInitializationInfo initInfo = new KmlLayerInitializationInfo(SpatialReferences.Wgs84);
      return initInfo;
    }
    #endregion

    #region SourceUri
    /// <summary>Gets or sets the SourceUri.</summary>
    public string SourceUri
    {
      get { return (string)GetValue(SourceUriProperty); }
      set { SetValue(SourceUriProperty, value); }
    }

    /// <summary>Organizes changing the source URI.</summary>
    /// <param name="d">DependencyObject.</param>
    /// <param name="e">DependencyPropertyChangedEventArgs.</param>
    /// <exception cref="ArgumentException">Could not create a valid Uri from path.</exception>
    /// <exception cref="InvalidOperationException">Cannot change path after initialization.</exception>
    private static void OnSourceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var kmlLayer = d as KmlLayer;
      // The source can be changed only before initialization begins, because OnInitializeAsync
      // reads m_sourceUri once.
      if (kmlLayer.Status == LayerStatus.Initializing || kmlLayer.Status == LayerStatus.Initialized)
      {
        throw new InvalidOperationException("Cannot change path after initialization.");
      }

      // Validate the path
      var originalPath = e.NewValue as String;
      if (originalPath != null)
      {
        Uri uri = null;
        // With RelativeOrAbsolute, both web addresses and relative file paths are accepted.
        if (!Uri.TryCreate(originalPath, UriKind.RelativeOrAbsolute, out uri))
        {
          // If the URI is not valid, change the layer to use the old URI and then throw exception
          kmlLayer.SourceUri = e.OldValue as string;
          throw new ArgumentException("Could not create a valid Uri from path.");
        }
        kmlLayer.m_sourceUri = uri;
      }
    }

    #endregion

    #region RootFeature
    /// <summary>
    /// The root KML feature
    /// </summary>
    public KmlFeature RootFeature
    {
      // The root is created lazily from feature index 0 and then cached. A null result is not
      // cached, so it is looked up again on the next access.
      get { return this._rootFeature ?? (this._rootFeature = this.GetKmlFeatureAt(0)); }
    }
    internal int KmlFeatureCount
    {
      get
      {
        // Only the first core layer is used; the loop returns on its first pass.
        foreach (var coreLayer in this.CoreLayers)
        {
          return ((CoreKmlLayer)coreLayer).GetKmlFeatureCount();
        }
        return 0;
      }
    }
    internal KmlFeature GetKmlFeatureAt(int index)
    {
      foreach (var coreLayer in this.CoreLayers)
      {
        var coreFeature = ((CoreKmlLayer)coreLayer).GetKmlFeature(index);
        return CreateKmlFeature(coreFeature, this, this.Dispatcher);
      }
      return null;
    }

    /// <summary>
    /// Creates a kml feature.
    /// </summary>
    /// <param name="coreKmlFeature">The core KML feature.</param>
    /// <param name="parent">The parent KML layer.</param>
    /// <param name="dispatcher">The dispatcher.</param>
    /// <returns></returns>
    internal KmlFeature CreateKmlFeature(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {

      // The native type code is cast directly to the managed enum. Any code without a mapped case,
      // including Unknown, gives null.
      var type = (KmlFeatureType)coreKmlFeature.Type;
      switch (type)
      {
        case KmlFeatureType.Unknown:
          return null;
        case KmlFeatureType.Document:
          return new KmlDocument(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.Folder:
          return new KmlFolder(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.Networklink:
          return new KmlNetworkLink(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.GroundOverlay:
          return new KmlGroundOverlay(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.PhotoOverlay:
          return new KmlPhotoOverlay(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.ScreenOverlay:
          return new KmlScreenOverlay(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.Placemark:
          return new KmlPlacemark(coreKmlFeature, parent, dispatcher);
        case KmlFeatureType.Tour:
          return new KmlTour(coreKmlFeature, parent, dispatcher);
        default:
          return null;
      }
    }

    #endregion

    #region FullTimeExtent

    /// <summary>
    /// Gets the time extent that encapsulates all time-enabled external elements of this layer.
    /// </summary>
    /// <returns>TimeExtent or null</returns>
    public TimeExtent FullTimeExtent
    {
      get
      {
        var kmlLayer = this.CoreLayers
                      .OfType<CoreKmlLayer>()
                      .FirstOrDefault();

        return kmlLayer != null ? kmlLayer.FullTimeExtent : null;
      }
    }

    /// <summary>
    /// Gets a list of time extent intervals that compose the full time extent.
    /// </summary>
    /// <returns>List of <see cref="TimeExtent"/> or null</returns>
    public List<TimeExtent> TimeIntervalls
    {
        get
        {
            var kmlLayer = this.CoreLayers
                           .OfType<CoreKmlLayer>()
                           .FirstOrDefault();

            return kmlLayer != null ? kmlLayer.TimeIntervals : null;
        }
    }

    #endregion

    #region HitTestAsync

    /// <summary>Asynchronously tests if the Layer's content intersects the single point specified.</summary>
    /// <param name="view">View set on the Layer.</param>
    /// <param name="screenPoint">Input point.</param>
    /// <param name="maxHits">Number of results to find.</param>
    /// <returns>A task that when complete contains all the KmlFeatures that were hit.</returns>
    /// <since>10.2.3</since>
    /// <exception cref="T:Esri.ArcGISRuntime.Layers.InvalidLayerOperationException">The Layer must be part of the map or scene before calling HitTest.</exception>
    public Task<IEnumerable<KmlFeature>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits = 1)
    {
      return this.HitTestAsync(view, screenPoint, maxHits, CancellationToken.None);
    }

    /// <summary>Asynchronously tests if the Layer's content intersects the single point specified.</summary>
    /// <param name="view">View set on the Layer.</param>
    /// <param name="screenPoint">Input point.</param>
    /// <param name="maxHits">Number of results to find.</param>
    /// <param name="cancellationToken">When cancelled the operation will not continue.</param>
    /// <returns>A task that when complete contains all the KmlFeatures that were hit.</returns>
    /// <since>10.2.3</since>
    /// <exception cref="T:Esri.ArcGISRuntime.Layers.InvalidLayerOperationException">The Layer must be part of the map or scene before calling HitTest.</exception>
    public Task<IEnumerable<KmlFeature>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits, CancellationToken cancellationToken)
    {
      // A single point becomes a 1x1 rectangle centred on it; for example (10,20) becomes the
      // rectangle from (9.5,19.5) to (10.5,20.5).
      return this.HitTestAsync(view, new Rect(screenPoint.X - .5, screenPoint.Y - .5, 1, 1), maxHits, cancellationToken);
    }

    /// <summary>Asynchronously tests if the Layer's content intersects the screen rectangle specified.</summary>
    /// <param name="view">View set on the Layer.</param>
    /// <param name="intersectingRectangle">Input rectangle.</param>
    /// <param name="maxHits">Number of results to find.</param>
    /// <returns>A task that when complete contains all the KmlFeatures that were hit.</returns>
    /// <since>10.2.3</since>
    /// <exception cref="T:Esri.ArcGISRuntime.Layers.InvalidLayerOperationException">The Layer must be part of the map or scene before calling HitTest.</exception>
    public Task<IEnumerable<KmlFeature>> HitTestAsync(ViewBase view, Rect intersectingRectangle, int maxHits = 1)
    {
      return this.HitTestAsync(view, intersectingRectangle, maxHits, CancellationToken.None);
    }

    /// <summary>Asynchronously tests if the Layer's content intersects the screen rectangle specified.</summary>
    /// <param name="view">View set on the Layer.</param>
    /// <param name="intersectingRectangle">Input rectangle.</param>
    /// <param name="maxHits">Number of results to find.</param>
    /// <param name="cancellationToken">When cancelled the operation will not continue.</param>
    /// <returns>A task that when complete contains all the KmlFeatures that were hit.</returns>
    /// <since>10.2.3</since>
    /// <exception cref="T:Esri.ArcGISRuntime.Layers.InvalidLayerOperationException">The Layer must be part of the map or scene before calling HitTest.</exception>
    public Task<IEnumerable<KmlFeature>> HitTestAsync(ViewBase view, Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
    {
      return this.HitTestImplementationAsync(view, intersectingRectangle, maxHits, cancellationToken);
    }


    #endregion

    #region KmlTours

    /// <summary>
    /// Sets up the tour playlist.
    /// The KmlFeature has to be of type Tour and the playlistControl needs to have at leat one playlist
    /// control receipe defined.
    /// </summary>
    /// <param name="feature">The feature of type Tour <seealso cref="KmlFeature"/>.</param>
    /// <param name="playlistControl">A playlist control with at least one control receipe defined <seealso cref="KmlTourPlaylistControl"/>.</param>
    public void SetupTourPlaylist(KmlFeature feature, KmlTourPlaylistControl playlistControl)
    {
      if (feature == null)
      {
        throw new ArgumentNullException("feature");
      }

      if (this._coreKmlLayer != null)
      {
        var kmlFeature = feature.CoreKmlFeature;
        if (kmlFeature != null)
        {
          this._coreKmlLayer.SetupTourPlaylist(kmlFeature, playlistControl.CoreKmlTourPlaylistControl);
        }
      }
    }

    /// <summary>
    /// Executes the setup tour playlist.
    /// SetupTourPlaylist has to be called with the same playlistControl and feature as used with this
    /// call or it will silently fail.
    /// </summary>
    /// <param name="feature">The feature.</param>
    /// <param name="playlistControl">The playlist control.</param>
    /// <param name="view">The view.</param>
    public void ExecuteTourPlaylist(KmlFeature feature, KmlTourPlaylistControl playlistControl, SceneView view)
    {
      if (feature == null)
      {
        throw new ArgumentNullException("feature");
      }

      if (view == null)
      {
        throw new ArgumentNullException("view");
      }

      if (this._coreKmlLayer != null)
      {
        var scene = view.CoreScene;
        var kmlFeature = feature.CoreKmlFeature;
        if (kmlFeature != null && scene != null)
        {
          this._coreKmlLayer.ExecuteTourPlaylist(kmlFeature, playlistControl.CoreKmlTourPlaylistControl, scene);
        }
      }
    }

    #endregion



    private Task<IEnumerable<KmlFeature>> HitTestImplementationAsync(ViewBase view, Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
    {
      if (view == null)
      {
        throw new ArgumentNullException("view");
      }
      if (maxHits < 1)
      {
        throw new ArgumentOutOfRangeException("maxHits");
      }
      if (cancellationToken.IsCancellationRequested)
      {
        throw new TaskCanceledException();
      }

      var coreView = view.GetCoreViewBase();
      var scaleFactor = view.GetScaleFactor();
      // The core view, scale factor and core layer are read on the calling thread before the work
      // is offloaded, so the background task never touches the view object.
      var coreLayer = (CoreKmlLayer)this.GetCoreLayer(view);
      
      // Hit test is not thread safe. Use Task.Run to offload to a non-UI thread.
      return Task.Run(() => this.HitTestImplementation(coreLayer, coreView, scaleFactor, intersectingRectangle, maxHits));
    }

    private IEnumerable<KmlFeature> HitTestImplementation(CoreKmlLayer coreLayer, CoreViewBase coreViewBase, double scaleFactor, Rect intersectingRectangle, int maxHits)
    {
      if (coreLayer == null)
      {
        return Enumerable.Empty<KmlFeature>();
      }
      IEnumerable<System.IntPtr> features = null;
      IEnumerable<System.IntPtr> featureAddress = null;
      coreLayer.HitTest(coreViewBase, scaleFactor, intersectingRectangle.Left, intersectingRectangle.Top, intersectingRectangle.Right, intersectingRectangle.Bottom, maxHits, out features, out featureAddress);
      // Reading RootFeature here creates and caches the root if needed, so _rootFeature can be
      // used directly in the loop below.
      if (features == null || featureAddress == null || this.RootFeature == null)
      {
        return Enumerable.Empty<KmlFeature>();
      }
      var hitFeatures = new List<KmlFeature>();
      var features_list = features.ToList();
      var featureAddress_list = featureAddress.ToList();

      // The features list and the address list are taken as parallel sequences, with index i in
      // one matching index i in the other.
      for (int i = 0; i < featureAddress_list.Count; i++)
      {
        var feature = this._rootFeature.FindKmlFeature(featureAddress_list[i]);
        if (feature == null)
        {
          // this condition happens when KmlFeatures are hit which have never been rendered by MapView
          feature = this.CreateKmlFeature(new CoreKmlFeature(features_list[i]) { Id = featureAddress_list[i] }, null, this.Dispatcher);

          // cache the feature for future consumption. ISSUE 4305 
          lock (KmlFeature.CoreReferencesLock)
          {
            // Registering the new feature by its address lets later lookups find this instance
            // instead of creating a duplicate. The reference is weak, so the cache does not keep
            // the feature alive.
            KmlFeature.CoreReferences[featureAddress_list[i]] = new WeakReference<KmlFeature>(feature);
          }
        }
        if (feature != null)
        {
          hitFeatures.Add(feature);
        }
      }
      return hitFeatures;
    }
  }
}
