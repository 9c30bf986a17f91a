/*
 * Turns a web map layer description into an ArcGIS client layer, using the JSON description that
 * its service returns. The public Deserialize first requests clientaccesspolicy.xml and then
 * crossdomain.xml from the service host, and whether either one arrives decides if the private
 * overload sends its requests through proxyUrl. The private overload downloads url?f=json, reads
 * it as MapServiceInfo, and from its contents chooses a feature, image, tiled or dynamic layer.
 * All work is asynchronous, and the caller gets the layer and a spatial reference only through
 * onComplete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Services;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
  internal class ArcGISSerializer : ILayerDeserializer
  {
    /// <summary>
    /// When no policy file is found, this value is placed in front of request URLs with a "?"
    /// between them. A null value turns proxying off.
    /// </summary>
    private string proxyUrl;
    public ArcGISSerializer(string proxyUrl= null)
    {
      this.proxyUrl = proxyUrl;
    }

    public string TypeID
    {
      get { return null; }
    }

    /// <summary>
    /// The layer's "url" must be absolute; if it is missing or relative, the Uri constructor throws
    /// before any request is sent.
    /// </summary>
    public void Deserialize(WebMapLayer webmapLayer, ESRI.ArcGIS.Client.Geometry.SpatialReference sref, Action<Layer, ESRI.ArcGIS.Client.Geometry.SpatialReference> onComplete)
    {
      IDictionary<string, object> properties = new PropertyDictionary(WebMapObject.ToDictionary(webmapLayer));
      PropertyDictionary propDict = properties as PropertyDictionary;
      var strUrl = propDict.GetValue<string>("url");
      Uri uri = new Uri(strUrl);
      //Check for policy file and fall back to proxy
      bool policyFileExists = true;
      WebClient webClient = new WebClient();
      webClient.OpenReadCompleted += delegate(object s1, OpenReadCompletedEventArgs e1)
      {
        // A readable clientaccesspolicy.xml goes straight to the service request, and
        // crossdomain.xml is not tried.
        if (e1.Error == null) Deserialize(properties, sref, policyFileExists, onComplete);
        else
        {
          WebClient webClient2 = new WebClient();
          webClient2.OpenReadCompleted += (s2, e2) =>
          {
            if (e2.Error != null)
            {
              policyFileExists = false;
            }
            Deserialize(properties, sref, policyFileExists, onComplete);
          }
          ;
          webClient2.OpenReadAsync(new Uri(string.Format("{0}://{1}:{2}/crossdomain.xml", uri.Scheme, uri.Host, uri.Port), UriKind.Absolute));
        }
      }
      ;
      webClient.OpenReadAsync(new Uri(string.Format("{0}://{1}:{2}/clientaccesspolicy.xml", uri.Scheme, uri.Host, uri.Port), UriKind.Absolute));
    }

    private void Deserialize(IDictionary<string, object> properties, ESRI.ArcGIS.Client.Geometry.SpatialReference sref, bool policyFileExists, Action<Layer, ESRI.ArcGIS.Client.Geometry.SpatialReference> onComplete)
    {
      PropertyDictionary propDict = properties as PropertyDictionary;
      var strUrl = propDict.GetValue<string>("url");
      // Missing keys give 0, false, null or empty arrays. A mode of 0 means Snapshot below.
      var mode = propDict.GetValue<int>("mode");
      int[] bandIDs = new List<int>(propDict.GetEnum<int>("bandIds")).ToArray();
      int[] displayLevels = new List<int>(propDict.GetEnum<int>("displayLevels")).ToArray();
      int[] visibleLayers = new List<int>(propDict.GetEnum<int>("visibleLayers")).ToArray();
      bool isReference = propDict.GetValue<bool>("isReference");
      string title = propDict.GetValue<string>("title");
      // For example, ".../MapServer" is requested as ".../MapServer?f=json".
      Uri serviceUri = new Uri(strUrl +"?f=json");
      if (!policyFileExists && proxyUrl != null)
      {
        serviceUri = new Uri(proxyUrl + "?" + strUrl + "?f=json", UriKind.RelativeOrAbsolute);
        // The layer Url gets the same proxy prefix, so the layer's own later requests also go
        // through the proxy.
        strUrl = proxyUrl + "?" + strUrl;
      }
      WebClient webClient = new WebClient();
      webClient.OpenReadCompleted += (s, e) => 
      {
        if (e.Error == null)
        {
          var jsonService = new DataContractJsonSerializer(typeof(MapServiceInfo));
          MapServiceInfo serviceInfo = null;
          // Only SerializationException is treated as unreadable JSON. Other exceptions escape the
          // handler.
          try
          {
            serviceInfo = jsonService.ReadObject(e.Result) as MapServiceInfo;
          }
          catch (SerializationException)
          {
            serviceInfo = null;
          }
          if (serviceInfo != null)
          {
            string type = serviceInfo.Type;
            Layer deserializedLayer = null;
            if (type == "Feature Layer" || type == "Web Map")
            {
              if (type == "Web Map")
              {
                // "/data" is added after any proxy prefix.
                strUrl = strUrl + "/data";
              }
              FeatureLayer layer = new FeatureLayer { Url = strUrl };
              // 0 maps to Snapshot and 1 to OnDemand, the numbers of QueryMode that the web map
              // writes; a missing mode reads as 0. Any other value gets SelectionOnly.
              if (mode == 0)
              {
                layer.Mode = FeatureLayer.QueryMode.Snapshot;
              }
              else if (mode == 1)
              {
                layer.Mode = FeatureLayer.QueryMode.OnDemand;
              }
              else
              {
                layer.Mode = FeatureLayer.QueryMode.SelectionOnly;
              }
              // "*" asks the service for every field.
              layer.OutFields.Add("*");
              deserializedLayer = layer;
            }
            else
            {
              // A value in PixelSizeX marks an image service. It takes its spatial reference from
              // the service extent only when the caller passed none.
              if (serviceInfo.PixelSizeX != null)
              {
                var rasterLayer = new ArcGISImageServiceLayer { Url = strUrl, BandIds = bandIDs };
                if (serviceInfo.Extent != null) sref = sref ?? serviceInfo.Extent.SpatialReference;
                deserializedLayer = rasterLayer;
              }
              else
              {
                // A tiled layer is chosen only when tile info exists and the two spatial
                // references are compatible: either one is null or they are equal. Any other
                // service becomes a dynamic layer.
                if (serviceInfo.TileInfo != null && (sref == null || serviceInfo.SpatialReference == null || serviceInfo.SpatialReference.Equals(sref)))
                {
                  sref = sref ?? serviceInfo.SpatialReference;
                  var tiledLayer = new ArcGISTiledMapServiceLayer { Url = strUrl };
                  // this code only works if matching spatial references.
                  if (displayLevels != null && displayLevels.Length > 0)
                  {
                    // For example, with LOD resolutions 100, 50, 25 and 12.5 and displayLevels 1
                    // and 2, the maximum level 2 gives a MinimumResolution of (25+12.5)/2 = 18.75.
                    // The minimum level 1 gives a MaximumResolution of (100+50)/2 = 75.
                    int minLevel = int.MaxValue;
                    int maxLevel = int.MinValue;
                    foreach (int level in displayLevels)
                    {
                      minLevel = Math.Min(minLevel, level);
                      maxLevel = Math.Max(maxLevel, level);
                    }
                    // A level outside the LOD array leaves that bound unset. The halfway values
                    // put the cutoff between neighbouring levels, and at the end levels the LOD's
                    // own resolution is used.
                    if (serviceInfo.TileInfo.LODs.Length > maxLevel && maxLevel >= 0)
                    {
                      if (maxLevel < serviceInfo.TileInfo.LODs.Length-1)
                      {
                        tiledLayer.MinimumResolution = (serviceInfo.TileInfo.LODs[maxLevel].Resolution + serviceInfo.TileInfo.LODs[maxLevel + 1].Resolution) / 2;
                      }
                      else
                      {
                        tiledLayer.MinimumResolution = serviceInfo.TileInfo.LODs[maxLevel].Resolution;
                      }
                    }
                    if (serviceInfo.TileInfo.LODs.Length > minLevel && minLevel >= 0)
                    {
                      if (minLevel > 0)
                      {
                        tiledLayer.MaximumResolution = (serviceInfo.TileInfo.LODs[minLevel].Resolution + serviceInfo.TileInfo.LODs[minLevel - 1].Resolution) / 2d;
                      }
                      else
                      {
                        tiledLayer.MaximumResolution = serviceInfo.TileInfo.LODs[0].Resolution;
                      }
                    }
                  }
                  else
                  {
                    // With no display levels, the range runs from the last LOD's resolution as the
                    // minimum to the first LOD's resolution as the maximum.
                    tiledLayer.MinimumResolution = serviceInfo.TileInfo.LODs[serviceInfo.TileInfo.LODs.Length - 1].Resolution;
                    tiledLayer.MaximumResolution = serviceInfo.TileInfo.LODs[0].Resolution;
                  }
                  deserializedLayer = tiledLayer;
                }
                else
                {
                  var dynamicLayer = new ArcGISDynamicMapServiceLayer { Url = strUrl };
                  if (visibleLayers != null && visibleLayers.Length > 0)
                  {
                    // An empty list keeps the service's default layer visibility.
                    dynamicLayer.VisibleLayers = visibleLayers;
                  }
                  deserializedLayer = dynamicLayer;
                }
              }
            }
            if (isReference == true)
            {
              // The attached property is set only when the flag is true.
              deserializedLayer.SetValue(MapConfiguration.IsReferenceProperty, isReference);
            }
            // sref may have been filled in from the service above.
            onComplete(deserializedLayer, sref);
          }
          else
          {
            // JSON that reads as null or can't be parsed reports null for both values.
            onComplete(null, null);
          }
        }
        else
        {
          // A failed download also reports null for both values.
          onComplete(null, null);
        }
      }
      ;
      webClient.OpenReadAsync(serviceUri);
    }
  }
}
