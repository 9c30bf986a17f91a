using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.WebMap.Serializers.Layers;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary> 
  /// Document provides members to interface with a web map configuration document
  /// </summary>
  public sealed class Document
  {
    const string baseDataUrl = "{0}/data";

    /// <summary> 
    /// Creates a new instance of Document 
    /// </summary>
    public Document()
    {
      // Item requests go to {ServerBaseUrl}/{id}?f=json and map data to
      // {ServerBaseUrl}/{id}/data?f=json.
      ServerBaseUrl = "http://www.arcgis.com/sharing/content/items";
    }

    /// <summary>
    /// Gets or sets the URL of the portal's items ({ServerBaseUrl}/{id} is an item)
    /// </summary>
    public string ServerBaseUrl { get; set; }

    /// <summary>
    /// Gets or sets the service that reprojects layers whose geometries the document holds
    /// </summary>
    public IProjectionService ProjectionService { get; set; }

    /// <summary>
    /// Attached to the layers of the basemap
    /// </summary>
    public static readonly DependencyProperty IsBaseMapProperty =
      DependencyProperty.RegisterAttached("IsBaseMap", typeof(bool), typeof(Document), new PropertyMetadata(false));

    /// <summary>
    /// Whether the layer belongs to the web map's basemap.
    /// </summary>
    public static bool GetIsBaseMap(Layer layer)
    {
      return (bool)layer.GetValue(IsBaseMapProperty);
    }

    public static void SetIsBaseMap(Layer layer, bool value)
    {
      layer.SetValue(IsBaseMapProperty, value);
    }

    /// <summary>
    /// The id of the portal item a layer comes from
    /// </summary>
    public static readonly DependencyProperty ItemIdProperty =
      DependencyProperty.RegisterAttached("ItemId", typeof(string), typeof(Document), null);

    /// <summary>
    /// The pop-up template of a layer
    /// </summary>
    public static readonly DependencyProperty PopupTemplateProperty =
      DependencyProperty.RegisterAttached("PopupTemplate", typeof(DataTemplate), typeof(Document), null);

    /// <summary>
    /// The pop-up templates of the sublayers of a map service layer, by sublayer id
    /// </summary>
    public static readonly DependencyProperty PopupTemplatesProperty =
      DependencyProperty.RegisterAttached("PopupTemplates", typeof(IDictionary<int, DataTemplate>), typeof(Document), null);

    /// <summary>
    /// The web map Json a layer was built from
    /// </summary>
    public static readonly DependencyProperty WebMapDataProperty =
      DependencyProperty.RegisterAttached("WebMapData", typeof(IDictionary<string, object>), typeof(Document), null);

    /// <summary>
    /// The URLs of the sublayers of a tiled map service layer, by sublayer id
    /// </summary>
    public static readonly DependencyProperty LayerUrlsProperty =
      DependencyProperty.RegisterAttached("LayerUrls", typeof(IDictionary<int, string>), typeof(Document), null);

    /// <summary>
    /// Builds the map layer of one web map layer; the callback gets the layer (null when none could
    /// be built) and the spatial reference in use after it.
    /// </summary>
    public void GetLayer(WebMapLayer webMapLayer, SpatialReference sref, Action<Tuple<Layer, SpatialReference>> callback)
    {
      var config = new MapConfiguration(ProxyUrl, BingToken, ProjectionService);
      var layers = new LayerCollection();
      config.ProcessLayer(webMapLayer, layers, sref, sr => callback(new Tuple<Layer, SpatialReference>(layers.FirstOrDefault(), sr)));
    }

    /// <summary>
    /// Gets the Bing API token
    /// </summary>
    public string BingToken { get; set; }

    /// <summary>
    /// Gets the proxy used to request the configuration of layers within the document
    /// </summary>
    public string ProxyUrl { get; set; }

    /// <summary>
    /// Gets the service used to reproject the geometries of objects within the document
    /// </summary>
    public string GeometryServiceUrl { get; set; }

    /// <summary>
    /// Initiates a request for an item to the server and returns an ItemInfo 
    /// object to the GetItemCompleted event
    /// </summary>
    /// <param name="itemId">Id to the web map</param>
    /// <param name="userToken">User state to be associated with invocation of
    /// this method</param>
    public void GetItemAsync(string itemId, object userToken = null)
    {
      GetItemInternal(itemId, (info, ex) =>
        {
          RaiseGetItemCompleted(info, ex, userToken);
        });
    }

    private void GetItemInternal(string itemId, Action<ItemInfo, Exception> complete)
    {
      var webClient = new WebClient();
      webClient.DownloadStringCompleted += (s, e) =>
      {
        if (e.Error == null)
        {
          var serializer = new JavaScriptSerializer();
          var json = serializer.DeserializeObject(e.Result) as IDictionary<string, object>;

          // The portal reports failures inside a successful response as an "error" object, so its
          // message is turned into an exception here.
          if (json.ContainsKey("error"))
          {
            IDictionary<string, object> error = json["error"] as IDictionary<string, object>;
            var message = new ArgumentException(error["message"] as string);
            complete(null, message);
          }
          else
          {
            var item = ItemInfo.FromJson(json, ServerBaseUrl + "/" + itemId);
            complete(item, null);
          }
        }
        else
        {
          complete(null, e.Error);
        }
      };
      webClient.DownloadStringAsync(new Uri(ServerBaseUrl + "/" + itemId + "?f=json"));

    }

    /// <summary>
    /// Initiates a request for a map to the server and returns a Map 
    /// object to the GetMapCompleted event
    /// </summary>
    /// <param name="itemId">Id to the web map</param>
    /// <param name="userToken">User state to be associated with invocation of
    /// this method</param>
    public void GetMapAsync(string itemId, object userToken = null)
    {
      Action<ItemInfo, Exception> itemComplete = (item, ex) =>
      {
        if (ex == null)
        {
          GetMapInternal(
            item: item,
            complete: (map, values, sref, webMap, error) => RaiseGetMapCompleted(item, error, map, values, sref, webMap, userToken));
        }
        else // An error was raised in getting the item
        {
          RaiseGetMapCompleted(null, ex, null, null, null, null, userToken);
        }
      };

      GetItemInternal(itemId, itemComplete);
    }

    /// <summary>
    /// Initiates a request for a map to the server and returns a Map 
    /// object to the GetMapCompleted event
    /// </summary>
    /// <param name="item">
    /// <see cref="ESRI.ArcGIS.Client.WebMap.ItemInfo"/> containing ID to the web map
    /// </param>
    /// <param name="userToken">User state to be associated with invocation of
    /// this method</param>
    public void GetMapAsync(ItemInfo item, object userToken = null)
    {
      GetMapInternal(
        item: item,
        complete: (map, values, sref, webMap, error) => RaiseGetMapCompleted(item, error, map, values, sref, webMap, userToken));
    }

    private void GetMapInternal(ItemInfo item, Action<Map, IDictionary<string, object>, SpatialReference, WebMap, Exception> complete)
    {
      // Wraps completion so the item's preferred extent is applied before the caller is notified.
      Action<Map, IDictionary<string, object>, SpatialReference, WebMap, Exception> handleComplete = 
        (map, values, sref, webMap, error) =>
        {
          // Becomes false only when an asynchronous projection will call complete itself, so
          // complete is never called twice.
          bool continueImmediately = true;
          
          if (error == null)
          {
            // Check if the map has a preferred extent that differs from the default view's settings
            if (item.Extent != null && sref != null)
            {
              // First, check the easy case where the map's extent is already in the same 
              // spatial reference as the preferred extent
              if (sref == item.Extent.SpatialReference)
              {
                map.Extent = item.Extent;
              }
              // Project to WebMercatorAuxiliarySphere without a round trip to the server
              else if (sref.Equals(new SpatialReference(102100)))
              {
                // This branch assumes the item extent is geographic, so it is converted locally
                // with no service call.
                map.Extent = new Projection.WebMercator().FromGeographic(item.Extent) as Envelope;
              }
                // Otherwise, project the geometry of the extent using the geometry service
              else if (!string.IsNullOrEmpty(GeometryServiceUrl))
              {
                var svc = new GeometryService(GeometryServiceUrl);
                // If projection fails, the map is still delivered with its default extent rather
                // than as an error.
                svc.Failed += (s, e) => complete(map, values, sref, webMap, error);
                svc.ProjectCompleted += (s, e) =>
                {
                  if (e.Results.Count > 0)
                    map.Extent = e.Results[0].Geometry as Envelope;
                  complete(map, values, sref, webMap, error);
                };
                // The extent is wrapped in a Graphic because the service projects graphics,
                // targeting the map's spatial reference.
                svc.ProjectAsync(new Graphic[] { new Graphic() { Geometry = item.Extent } }, sref);
                continueImmediately = false;
              }
            }

            if (continueImmediately)
            {
              complete(map, values, sref, webMap, error);
            }
          }
          else
          {
            complete(map, values, sref, webMap, error);
          }
        };

      // For item ID "abc" this gives ServerBaseUrl + "/abc/data?f=json".
      var url = String.Format(format: "{0}/{1}?f=json", arg0: this.ServerBaseUrl, arg1: String.Format(baseDataUrl, item.ID));
      if (!String.IsNullOrEmpty(Token))
        url += "&token=" + Uri.EscapeDataString(Token);

      GetMapInternal(new Uri(url, UriKind.Absolute), handleComplete);
    }

    private void GetMapInternal(Uri uri, Action<Map, IDictionary<string, object>, SpatialReference, WebMap, Exception> complete)
    {
      var webClient = new WebClient();
      webClient.DownloadStringCompleted += (s, e) =>
      {
        if (e.Error == null)
        {
          GetMapFromJsonInternal(e.Result, complete);
        }
        else
        {
          complete(null, null, null, null, e.Error);
        }
      };
      webClient.DownloadStringAsync(uri);
    }

    /// <summary> 
    /// Populates the current instance with the contents of the specified json string 
    /// </summary>
    /// <param name="json">Json contents of map document</param>
    /// <param name="userToken">User state to be associated with invocation of
    /// this method</param>
    /// <summary>
    /// Gets or sets the token added to the requests for secured items.
    /// </summary>
    public string Token { get; set; }

    /// <summary>
    /// Builds the map of a web map already read.
    /// </summary>
    public void GetMapAsync(WebMap webMap, object userToken = null)
    {
      GetMapFromJsonAsync(webMap.ToJson(), userToken);
    }

    public void GetMapFromJsonAsync(string json, object userToken = null)
    {
      GetMapFromJsonInternal(
        json: json,
        callback: (map, values, sref, webMap, error) => RaiseGetMapCompleted(null, error, map, values, sref, webMap, userToken));
    }

    private void GetMapFromJsonInternal(string json, Action<Map, IDictionary<string, object>, SpatialReference, WebMap, Exception> callback)
    {
      // Parse configuration
      var config =
        new MapConfiguration(
          proxyUrl: this.ProxyUrl,
          bingToken: this.BingToken,
          projectionService: this.ProjectionService);

      IDictionary<string, object> additionalValues = null;
      WebMap webMap = null;

      config.Loaded += (s, e) =>
      {
        if (e.Error != null)
        {
          callback(null, additionalValues, null, webMap, e.Error);
          return;
        }

        var count = e.Layers.Count;
        var i = 0;

        var referenceLayers = new LayerCollection();

        // count is refreshed after each removal and i advances only for kept layers, so no layer
        // is skipped when the list shrinks.
        while (i < count)
        {
          var layer = e.Layers[i];
          var isReference = layer.GetValue(MapConfiguration.IsReferenceProperty);
          layer.ClearValue(MapConfiguration.IsReferenceProperty);

          if ((bool)isReference)
          {
            e.Layers.Remove(layer);
            referenceLayers.Add(layer);
            count = e.Layers.Count;
          }
          else
          {
            i++;
          }
        }
        
        // Reference layers are re-added at the end so they draw above all other layers, keeping
        // their relative order.
        if (referenceLayers.Count > 0)
        {
          foreach (var rl in referenceLayers)
          {
            e.Layers.Add(rl);
          }
        }

        callback(
          new Map() { Layers = e.Layers },
          additionalValues,
          e.SpatialReference,
          webMap,
          null);
      };

      // Unescapes backslash-escaped quote entities embedded in the JSON text before it is parsed.
      json = json.Replace("\\&quot;", "&quot;");

      // The Loaded handler is subscribed first because Loaded can fire during this call when no
      // layer completes asynchronously.
      additionalValues = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
      webMap = WebMap.FromJson(json);
      config.LoadAllLayers(webMap);
    }
    
    /// <summary> 
    /// Raised when an asynchronous request to load a web map has completed
    /// </summary>
    public event EventHandler<GetMapCompletedEventArgs> GetMapCompleted;

    /// <summary> 
    /// Raised when an asynchronous request to load a web map item has completed
    /// </summary>
    public event EventHandler<GetItemCompletedEventArgs> GetItemCompleted;


    private void RaiseGetItemCompleted(ItemInfo info, Exception error, object userToken)
    {
      if (GetItemCompleted != null)
        GetItemCompleted(this, new GetItemCompletedEventArgs(info, error, userToken));
    }

    private void RaiseGetMapCompleted(ItemInfo info, Exception error, Map map, IDictionary<string, object> values, SpatialReference sref, WebMap webMap, object userToken)
    {
      if (GetMapCompleted != null)
        GetMapCompleted(this, new GetMapCompletedEventArgs(info, error, map, values, sref, GetTimeProperties(values), webMap, userToken));
    }

    /// <summary>
    /// The web map's time slider (widgets.timeSlider.properties): its extent, its stops (every
    /// timeStopInterval, else numberOfStops evenly spaced), the thumb count and the play speed;
    /// null when the map has no time slider.
    /// </summary>
    private static TimeProperties GetTimeProperties(IDictionary<string, object> values)
    {
      Func<IDictionary<string, object>, string, IDictionary<string, object>> member = (d, key) =>
      {
        object o;
        return d != null && d.TryGetValue(key, out o) ? o as IDictionary<string, object> : null;
      };
      var properties = member(member(member(values, "widgets"), "timeSlider"), "properties");
      object start, end, value;
      if (properties == null || !properties.TryGetValue("startTime", out start) || !properties.TryGetValue("endTime", out end) || start == null || end == null)
        return null;

      var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
      var extent = new TimeExtent(epoch.AddMilliseconds(Convert.ToDouble(start)), epoch.AddMilliseconds(Convert.ToDouble(end)));
      var time = new TimeProperties { TimeExtent = extent };
      if (properties.TryGetValue("thumbCount", out value) && value != null)
        time.ThumbCount = Convert.ToInt32(value);
      if (properties.TryGetValue("thumbMovingRate", out value) && value != null)
        time.PlaySpeed = TimeSpan.FromMilliseconds(Convert.ToDouble(value));

      var interval = member(properties, "timeStopInterval");
      object step, units;
      if (interval != null && interval.TryGetValue("interval", out step) && interval.TryGetValue("units", out units) && step != null && Convert.ToInt32(step) > 0)
      {
        // The interval stops stop at the end of the extent; an unknown unit would repeat the start
        // for ever, so the stops are bounded.
        time.Intervals = TimeProperties.CreateTimeStopsByTimeInterval(extent, Convert.ToInt32(step), units as string).Take(MaxTimeStops).ToList();
      }
      else if (properties.TryGetValue("numberOfStops", out value) && value != null && Convert.ToInt32(value) > 1)
      {
        time.Intervals = TimeProperties.CreateTimeStopsByCount(extent, Convert.ToInt32(value)).ToList();
      }
      return time;
    }

    private const int MaxTimeStops = 10000;
  }
}
