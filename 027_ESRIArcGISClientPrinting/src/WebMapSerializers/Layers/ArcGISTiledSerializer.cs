using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
  /// <summary>
  /// Serializer for ArcGISTiledMapServiceLayer layer.
  /// </summary>
  internal class ArcGISTiledSerializer : IWebMapSerializable
  {
    /// <summary>
    /// Supported layer type.
    /// </summary>
    Type IWebMapSerializable.SupportedLayerType
    {
      get { return typeof(ArcGISTiledMapServiceLayer); }
    }

    /// <summary>
    /// Web Map type name.
    /// </summary>
    /// <param name="layer">Layer to get the Web Map type name for.</param>
    /// <returns>Layer type</returns>
    string IWebMapSerializable.WebMapTypeName(Layer layer)
    {
      // Returns null, so tiled layers carry no web-map type name.
      return null;
    }

    /// <summary>
    /// Convert to Web Map layer.
    /// </summary>
    /// <param name="layer">Layer to convert.</param>
    /// <returns><code>JsonObject</code> representation of the layer.</returns>
    JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
    {
      // Only a url, carrying the token, and the common properties are written for tiled layers.
      ArcGISTiledMapServiceLayer arcGISTiledMapLayer = layer as ArcGISTiledMapServiceLayer;
      if (arcGISTiledMapLayer == null)
        throw new ArgumentNullException("Layer");

      List<KeyValuePair<string, JsonValue>> jsonValues = new List<KeyValuePair<string, JsonValue>>();
      //Url
      jsonValues.Add(JsonHelper.CreateJsonProperty("url", JsonHelper.AppendTokenString(arcGISTiledMapLayer.Url,  arcGISTiledMapLayer.Token)));

      //Common layer properties
      jsonValues.AddRange(JsonHelper.CreateCommonLayerProperties(layer));

      return new JsonObject(jsonValues);
    }

    /// <summary>
    /// Convert from Map layer.
    /// </summary>
    /// <param name="jsonObject">Web Map layer to convert.</param>
    /// <returns>ArcGISTiledMapServiceLayer</returns>
    Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
    {
      // Only url and opacity are restored; other keys are ignored.
      if (jsonObject == null)
        return null;

      ArcGISTiledMapServiceLayer layer = new ArcGISTiledMapServiceLayer();
      JsonValue jsonValue;
      foreach (string name in jsonObject.Keys)
      {
        jsonValue = null;
        jsonObject.TryGetValue(name, out jsonValue);
        if (jsonValue == null) continue;
        if (name == "url")
          layer.Url = (string )jsonValue;

        //Common Layer properties
        else if (name == "opacity")
          layer.Opacity = (double )(double)jsonValue;
      }

      return layer;
    }

  }
}
