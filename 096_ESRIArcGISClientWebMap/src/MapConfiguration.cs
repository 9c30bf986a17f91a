using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.WebMap.Serializers.Layers;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>
  /// MapConfiguration deserializes a web map configurations
  /// </summary>
  internal class MapConfiguration
  {
    // Type information about the original layer is serialized as part of the layer 
    // object in order to support symmetric operations on the layer. For example, say we have 
    // a web map with a hosted service layer. When we get back the layer config from the server 
    // that includes the portal _item_id_ that was originally used to add the layer, which 
    // includes things like the hosted service REST URL, which may have changed. If we didn't 
    // serialize this type information, we would not know that we were dealing with a hosted 
    // service, or what the original map._item_id_ was.
    /// <summary>
    /// Additional type information that is serialized with the layer.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Type information about the original layer is serialized as part of the layer 
    /// object in order to support symmetric operations on the layer. For example, say we have 
    /// a web map with a hosted service layer. When we get back the layer config from the server 
    /// that includes the portal _item_id_ that was originally used to add the layer, which 
    /// includes things like the hosted service REST URL, which may have changed. If we didn't 
    /// serialize this type information, we would not know that we were dealing with a hosted 
    /// service, or what the original map._item_id_ was.
    /// </para>
    /// </remarks>
    public static readonly DependencyProperty ConfigurationInfoProperty = DependencyProperty.RegisterAttached(
      "ConfigurationInfo", typeof(IDictionary<string, object>), typeof(MapConfiguration), null);

    /// <summary>
    /// Marks basemap reference layers; the document loader moves every layer carrying it to the top
    /// of the layer list and then clears it.
    /// </summary>
    public static readonly DependencyProperty IsReferenceProperty = DependencyProperty.RegisterAttached(
      "IsReference", typeof(bool), typeof(Layer), new PropertyMetadata(false));
        private string proxyUrl;

    /// <summary>
    /// Gets the layer deserializers, indexed by layer type
    /// </summary>
    public IEnumerable<ILayerDeserializer> LayerDeserializers { get; set; }

        /// <summary>
        /// Type ids not registered here fall back to ArcGISSerializer only when a layer has no
        /// type; a typed layer with no match is skipped.
        /// </summary>
        public MapConfiguration(string proxyUrl = null, string bingToken = null)
        {
            this.LayerDeserializers = new List<ILayerDeserializer>();

            ((List<ILayerDeserializer>)this.LayerDeserializers).Add(new OpenStreetMapSerializer());

            // Bing layers are recognised only when a token is supplied; without one, Bing-typed
            // layers match nothing and are dropped.
            if (bingToken != null)
            {
                ((List<ILayerDeserializer>)this.LayerDeserializers).Add(new BingMapsSerializer("BingMapsAerial", bingToken));
                ((List<ILayerDeserializer>)this.LayerDeserializers).Add(new BingMapsSerializer("BingMapsHybrid", bingToken));
                ((List<ILayerDeserializer>)this.LayerDeserializers).Add(new BingMapsSerializer("BingMapsRoad", bingToken));
            }

            if (proxyUrl != null)
            {
                this.proxyUrl = proxyUrl;
            }
        }

    /// <summary>Occurs when the configuration has been fully deserialized</summary>
    public event EventHandler<MapConfigurationLoadedEventArgs> Loaded;

    /// <summary>
    /// Initializes this document with the configuration definition from the 
    /// specified url
    /// </summary>
    /// <param name="configuration">Web map configuration resource uri</param>
    public void Deserialize(Uri configuration)
    {
      WebClient client = new WebClient();
      // The string overload is what raises Loaded, so a download completion leads into the same
      // path as raw JSON; a failed or cancelled download raises Loaded with its error.
      client.DownloadStringCompleted += (s, e) =>
      {
        if (e.Error == null)
          Deserialize(e.Result);
        else
          Loaded(this, new MapConfigurationLoadedEventArgs(e.Error));
      };


      if (proxyUrl == null)
      {
        client.DownloadStringAsync(configuration);
      }
      else
      {
        client.DownloadStringAsync(PrefixProxy(proxyUrl, configuration.OriginalString));
      }
    }

    /// <summary>
    /// Initializes this document with the configuration definition within 
    /// the specified stream
    /// </summary>
    /// <param name="configuration">Stream containing the configuration</param>
    public void Deserialize(Stream configuration)
    {
      var reader = new StreamReader(configuration);
      Deserialize(reader.ReadToEnd());
    }

    /// <summary>
    /// Initializes this document with the configuration definition within 
    /// the specified string
    /// </summary>
    /// <param name="configuration">String containing the configuration</param>
    public IDictionary<string, object> Deserialize(string configuration)
    {
      var serializer = new JavaScriptSerializer();
      var model = serializer.DeserializeObject(configuration) as IDictionary<string, object>;
      var props = new PropertyDictionary(model);

      if (props != null)
      {
        // A baseMap node routes through the basemap loader, which chains on to the operational
        // layers, so Loaded is raised once after both lists are built.
        if (props.ContainsKey("baseMap"))
        {
          LoadBaseMapLayers(props);
        }
        else if (props.ContainsKey("operationalLayers"))
        {
          LoadOperationalLayers(props, new LayerCollection(), null);
        }
      }

      return model;
    }

    /// <summary>
    /// Loads the layers found inside the baseMap configuration node
    /// </summary>
    /// <param name="contract">Entire configuration contents</param>
    private void LoadBaseMapLayers(PropertyDictionary contract)
    {
      var baseMap = contract.GetDict("baseMap");

      if (baseMap.ContainsKey("baseMapLayers"))
      {
        var layerContracts = baseMap.GetDictEnum("baseMapLayers");
        // Basemap layers load first and become the start of the final collection, so they end up
        // beneath the operational layers.
        LoadLayers(
          layerContracts: layerContracts,
          onComplete: (result, sref) => LoadOperationalLayers(contract, result, sref), 
          sref: null);
      }
      else
      {
        LoadOperationalLayers(contract, new LayerCollection(), null);
      }
    }

    /// <summary>
    /// Loads the layers found in the operational layers configuration node
    /// </summary>
    /// <param name="contract">Entire configuration contents</param>
    private void LoadOperationalLayers(PropertyDictionary contract, LayerCollection layers, SpatialReference sref)
    {
      LoadLayers(
        layerContracts: contract.GetDictEnum("operationalLayers"),
        onComplete: (result, sref2) =>
        {
          foreach (var l in result)
            layers.Add(l);

          // Operational layers are appended after any basemap layers; sref2 is the first spatial
          // reference any layer reported, or the one passed in.
          Loaded(this, new MapConfigurationLoadedEventArgs(layers, sref2));
        },
        sref: sref
      );
    }

    /// <summary>
    /// Deserializes all the layers found in the specified array of layer configuration
    /// elements, in the order provided
    /// </summary>
    /// <param name="layerContracts">Array of layer configuration elements</param>
    /// <returns>Layers contained within the document</returns>
    private void LoadLayers(IEnumerable<PropertyDictionary> layerContracts, Action<LayerCollection, SpatialReference> onComplete, SpatialReference sref)
    {
      var layers = new LayerCollection();

      // A queue keeps the document's layer order even though each layer may complete
      // asynchronously.
      var contracts = new Queue<PropertyDictionary>(layerContracts);

      if (contracts.Count > 0)
      {
        ProcessLayer(contracts, layers, sref, onComplete);
      }
      else
      {
        onComplete(layers, sref);
      }
    }

    private void ProcessLayer(Queue<PropertyDictionary> stack, LayerCollection layers, SpatialReference sref, Action<LayerCollection, SpatialReference> onComplete)
    {
      // Layer type
      var item = stack.Dequeue();
      var type = item.GetValue<string>("type");

      // The ArcGIS serializer is the default only for entries with no type; a typed entry must
      // match a registered id.
      ILayerDeserializer deserializer = new ArcGISSerializer(this.proxyUrl);

      if (!String.IsNullOrEmpty(type))
      {
        deserializer = null;

        // When several deserializers share an id, the last one registered wins.
        foreach (var l in this.LayerDeserializers)
        {
          if (l.TypeID == type)
          {
            deserializer = l;
          }
        }
      }
      if (deserializer != null)
      {
        deserializer.Deserialize(
          properties: item,
          sref: sref,
          onComplete: (layer, sr) =>
          {
            if (layer != null)
            {
              // The first layer to report a spatial reference fixes it for the whole map; later
              // layers cannot override it.
              if (sr != null && sref == null)
                sref = sr;
              // A layer that comes back null is skipped, but the queue still advances.
              SetCommonLayerProperties(item, layer);
              // We attach the configuration info that was used to define the layer. This needs
              // to happen at the end of this convoluted async callback-based sequence because any 
              // common layer properties may need to be attached in our config info as well.
              layer.SetValue(MapConfiguration.ConfigurationInfoProperty, item);
              layers.Add(layer);
            }

            // Each layer starts only after the previous one calls back, so completion order
            // matches document order.
            if (stack.Count == 0)
            {
              onComplete(layers, sref);
            }
            else
            {
              ProcessLayer(stack, layers, sref, onComplete); // Recursive call
            }
          }
        );
      }
      else
      {
        // Entries with no matching deserializer are dropped without error and the queue continues.
        if (stack.Count == 0)
        {
          onComplete(layers, sref);
        }
        else
        {
          ProcessLayer(stack, layers, sref, onComplete); // Recursive call
        }
      }
    }

    private static void SetCommonLayerProperties(PropertyDictionary l, Layer layer)
    {
      if (l.ContainsKey("visibility"))
        layer.Visible = l.GetValue<bool>("visibility");

      if (l.ContainsKey("itemId"))
        layer.ID = l["itemId"] as string;

      if (l.ContainsKey("opacity"))
        layer.Opacity = Convert.ToDouble(l["opacity"]);
    }

    /// <summary>
    /// With no proxy, the url is returned as is; otherwise the target url becomes the query of the
    /// proxy url.
    /// </summary>
    internal static Uri PrefixProxy(string proxyUrl, string url)
    {
      if (string.IsNullOrEmpty(proxyUrl))
      {
        return new Uri(url, UriKind.RelativeOrAbsolute);
      }

      string proxyPrefix = proxyUrl;
      // "proxy.ashx" becomes "proxy.ashx?", and "proxy.ashx?a=1" becomes "proxy.ashx?a=1&", before
      // the target url is put in the query.
      if (!proxyPrefix.Contains("?"))
      {
        if (!proxyPrefix.EndsWith("?"))
        {
          proxyPrefix = proxyUrl + "?";
        }
      }
      else if (!proxyPrefix.EndsWith("&"))
      {
        proxyPrefix = proxyUrl + "&";
      }

      var builder = new UriBuilder(proxyPrefix);
      builder.Query = builder.Query.TrimStart('?') + url;

      return builder.Uri;
    }
    }
    }
