using System.Collections.Generic;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>
  /// The root of a web map document: a basemap and the operational layers above it. Keys the
  /// model does not know are kept and written back.
  /// </summary>
  [DataContract]
  public sealed class WebMap : WebMapObject
  {
    private BaseMap _baseMap;
    private IList<WebMapLayer> _operationalLayers;

    /// <summary>
    /// Gets or sets the basemap.
    /// Corresponds to the 'baseMap' property.
    /// </summary>
    [DataMember(Name = "baseMap", EmitDefaultValue = false)]
    public BaseMap BaseMap
    {
      get { return _baseMap; }
      set
      {
        if (_baseMap != value)
        {
          _baseMap = value;
          OnPropertyChanged("BaseMap");
        }
      }
    }

    /// <summary>
    /// Gets or sets the operational layers, bottom first.
    /// Corresponds to the 'operationalLayers' property.
    /// </summary>
    [DataMember(Name = "operationalLayers", EmitDefaultValue = false)]
    public IList<WebMapLayer> OperationalLayers
    {
      get { return _operationalLayers; }
      set
      {
        if (_operationalLayers != value)
        {
          _operationalLayers = value;
          OnPropertyChanged("OperationalLayers");
        }
      }
    }

    /// <summary>
    /// Gets the extent the map opens at, from the item the map was read from; not part of the Json.
    /// </summary>
    public Envelope InitialExtent { get; internal set; }

    /// <summary>
    /// The web map format version; kept with the properties the reader does not know, so it round-trips as read.
    /// </summary>
    public string Version
    {
      get { return GetCustomProperty("version") as string; }
      set { AddCustomProperty("version", value); }
    }

    /// <summary>
    /// Reads the web map of a portal item (its data) and hands it to the callback, or the error.
    /// </summary>
    public static void FromPortalItemAsync(ESRI.ArcGIS.Client.Portal.ArcGISPortalItem item, System.Action<WebMap, System.Exception> callback)
    {
      System.Threading.ThreadPool.QueueUserWorkItem(_ =>
      {
        WebMap webMap = null;
        System.Exception error = null;
        try
        {
          var portal = item.ArcGISPortal;
          string url = portal.UrlAppend("content/items/{0}/data", item.Id) + "?f=json"
            + (string.IsNullOrEmpty(portal.Token) ? string.Empty : "&token=" + System.Uri.EscapeDataString(portal.Token));
          string json;
          using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
            json = client.DownloadString(url);
          webMap = FromJson(json);
          if (webMap == null)
            error = (System.Exception)ESRI.ArcGIS.Client.Tasks.ServiceException.FromJson(json) ?? new System.InvalidOperationException("The item holds no web map.");
        }
        catch (System.Exception ex)
        {
          error = ex;
        }
        callback(webMap, error);
      });
    }

    /// <summary>
    /// Writes the web map as Json.
    /// </summary>
    public string ToJson(bool pretty)
    {
      return ToJson(this, pretty);
    }

    public string ToJson()
    {
      return ToJson(this, false);
    }

    /// <summary>
    /// Reads a web map from its Json. Json that is no object, or has neither a basemap nor
    /// operational layers, gives null.
    /// </summary>
    public static WebMap FromJson(string json)
    {
      var webMap = FromJson<WebMap>(json);
      return webMap != null && (webMap.BaseMap != null || webMap.OperationalLayers != null) ? webMap : null;
    }
  }
}
