using System;
using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Represents information about a cache map layer.
  /// </summary>
  public abstract class CacheMapLayerInfo : MapLayerInfo
  {
    #region Private Members

    // Private member variables
    private string _cacheDirectory;
    private MobileCache _mobileCache;

    #endregion Private Members

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CacheMapLayerInfo"/> class.
    /// </summary>
    internal CacheMapLayerInfo()
    {
      FeatureSourceInfos = new FeatureSourceInfoCollection();
    }

    #endregion Constructors

    #region Public Properties

    /// <summary>
    /// Gets a value indicating whether this layer has a service.
    /// </summary>
    /// <value><c>true</c> if this layer has a service; otherwise, <c>false</c>.</value>
    public abstract bool HasService { get; }

    /// <summary>
    /// Gets the URL.
    /// </summary>
    /// <value>The URL.</value>
    public abstract string Url { get; }

    /// <summary>
    /// Gets or sets the cache directory.
    /// </summary>
    /// <value>
    /// The cache directory.
    /// </value>
    public string CacheDirectory
    {
      get
      {
        return _cacheDirectory;
      }
      internal set
      {
        if (_cacheDirectory == value)
        {
          return;
        }
        _cacheDirectory = value; Name = _cacheDirectory;
        NotifyPropertyChanged("CacheDirectory");
      }
    }

    /// <summary>
    /// Gets or sets the checksum.
    /// </summary>
    /// <value>The checksum.</value>
    internal long Checksum { get; set; }

    /// <summary>
    /// Gets the feature source infos.
    /// </summary>
    /// <value>The feature source infos.</value>
    public FeatureSourceInfoCollection FeatureSourceInfos { get; private set; }

    /// <summary>
    /// Gets or sets the mobile cache.
    /// </summary>
    /// <value>The mobile cache.</value>
    public MobileCache MobileCache
    {
      get
      {
        return _mobileCache;
      }
      set
      {
        // Reassigning the same cache returns early, so the Opened handler is never attached twice
        // and an open cache is not processed a second time.
        if (value == _mobileCache)
        {
          return;
        }

        // Detach from the previous cache first so its later Opened events no longer reach this
        // layer once it has been replaced.
        if (_mobileCache != null)
        {
          _mobileCache.Opened -= OnCacheOpened;
        }

        _mobileCache = value;
        // Setting null empties the per-feature settings, so a later cache starts with a fresh
        // collection rather than entries tied to the old one.
        if (_mobileCache == null)
        {
          FeatureSourceInfos.Clear();
          return;
        }

        _mobileCache.Opened += OnCacheOpened;
        // A cache that is already open will not raise Opened again, so the open work runs here
        // directly; otherwise it waits for the event.
        if (!_mobileCache.IsOpen)
        {
          return;
        }

        // This path runs the same open work as the event handler, so an already open cache gets
        // the subclass hook and rebuilt FeatureSourceInfos.
        OnMobileCacheOpened();
        UpdateFeatureSourceInfoCollection();
      }
    }

    /// <summary>
    /// Gets or sets the mobile cache map layer.
    /// </summary>
    /// <value>
    /// The mobile cache map layer.
    /// </value>
    public MobileCacheMapLayer MobileCacheMapLayer { get; set; }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Adds to map.
    /// </summary>
    /// <param name="map">The map.</param>
    public override void AddToMap(IMap map)
    {
      // Nothing is added until the cache is open, because MobileCacheMapLayer and the feature
      // source entries depend on the opened data.
      if (MobileCache == null)
      {
        return;
      }
      if (!MobileCache.IsOpen)
      {
        return;
      }
      map.MapLayers.Add(MobileCacheMapLayer);
      foreach (FeatureSourceInfo featureSourceInfo in FeatureSourceInfos)
      {
        // Disabled feature sources keep no link to a layer definition.
        if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled)
        {
          continue;
        }
        foreach (MobileCacheMapLayerDefinition mapLayerDef in MobileCacheMapLayer.LayerDefinitions)
        {
          // Definitions are matched by feature source Id; when several match, the last one found
          // is kept.
          if (mapLayerDef.FeatureSource.Id == featureSourceInfo.FeatureSource.Id)
          {
            featureSourceInfo.MobileCacheMapLayerDefinition = mapLayerDef;
          }
        }
      }
    }

    /// <summary>
    /// Uninitializes this instance.
    /// </summary>
    public override void Uninitialize()
    {
      if (MobileCache == null)
      {
        return;
      }
      // The cache is disposed before the property is cleared, and clearing it through the setter
      // also detaches the Opened handler and empties FeatureSourceInfos.
      MobileCache.Dispose();
      MobileCache = null;

      MobileCacheMapLayer = null;
    }

    #endregion Public Methods

    #region Protected Methods

    /// <summary>
    /// Called when mobile cache is opened.
    /// </summary>
    protected virtual void OnMobileCacheOpened()
    {
    }

    #endregion Protected Methods

    #region Private Methods

    // Handles cache opened event.
    private void OnCacheOpened(object sender, EventArgs e)
    {
      // The subclass hook runs before the entries are refreshed, so it sees the collection as it
      // was before this open.
      OnMobileCacheOpened();
      UpdateFeatureSourceInfoCollection();
    }
    private IEnumerable<FeatureSource> EnumerateFeatureSources()
    {
      foreach (FeatureSourceInfo info in FeatureSourceInfos)
      {
        yield return info.FeatureSource;
      }
    }
    // Updates the feature source infos.
    private void UpdateFeatureSourceInfoCollection()
    {
      if (MobileCache == null)
      {
        return;
      }
      foreach (FeatureSource featureSource in MobileCache.FeatureSources)
      {
        // Entries restored by ReadJson are reused, which keeps their saved settings; only sources
        // without an entry take the source's default visibility.
        FeatureSourceInfo info = FeatureSourceInfos[featureSource];
        if (info == null)
        {
          info = new FeatureSourceInfo(featureSource.Name); ;
          FeatureSourceInfos.Add(info);
          info.Visible = featureSource.DefaultVisibility;
        }
        info.FeatureSource = featureSource;
        info.CacheMapLayerInfo = this;
      }
    }

    #endregion Private Methods

    #region Serialization

    /// <summary>
    /// Reads the layout from XML.
    /// </summary>
    /// <param name="reader">The reader.</param>
    [Obsolete("Use ReadJson method")]
    public override void ReadXml(XmlReader reader)
    {
    }

    /// <summary>
    /// Writes the layout to XML.
    /// </summary>
    /// <param name="writer">The writer.</param>
    [Obsolete("Use WriteJson method")]
    public override void WriteXml(XmlWriter writer)
    {
    }

    /// <summary>
    /// Reads the layout from a dictionary.
    /// </summary>
    /// <param name="readData">The dictionary.</param>
    public override void ReadJson(IDictionary<string, object> readData)
    {
      if (readData.ContainsKey("cacheDirectory"))
      {
        // The field is written directly, so Name is not updated and no CacheDirectory change
        // notification is raised while restoring.
        _cacheDirectory = readData["cacheDirectory"] as string;
      }
      if (readData.ContainsKey("checksum"))
      {
        Checksum = Convert.ToInt64(readData["checksum"]);
      }
      if (readData.ContainsKey("visible"))
      {
        Visible = Convert.ToBoolean(readData["visible"]);
      }
      FeatureSourceInfos.ReadJson(readData);
    }

    /// <summary>
    /// Writes the layout to the dictionary.
    /// </summary>
    /// <param name="writeData">The dictionary</param>
    public override void WriteJson(IDictionary<string, object> writeData)
    {
      writeData.Add("cacheDirectory", _cacheDirectory);
      // A zero checksum is left out, and ReadJson then leaves Checksum untouched when the key is
      // absent.
      if (Checksum != 0)
      {
        writeData.Add("checksum", Checksum);
      }
      writeData.Add("visible", Visible);
      FeatureSourceInfos.WriteJson(writeData);
    }

    #endregion Serialization
  }
}
