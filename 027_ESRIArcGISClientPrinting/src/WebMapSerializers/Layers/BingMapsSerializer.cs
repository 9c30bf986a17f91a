using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
  /// <summary>
  /// Serializer for Bing layer.
  /// </summary>
  internal class BingMapsSerializer : IWebMapSerializable
  {
    /// <summary>
    /// Supported layer type.
    /// </summary>
    Type IWebMapSerializable.SupportedLayerType
    {
      // Handles the Bing TileLayer; any other layer type passed to these methods throws.
      get { return typeof(TileLayer); }
    }

    /// <summary>
    /// Web Map type name.
    /// </summary>
    /// <param name="layer">Layer to get the Web Map type name for.</param>
    /// <returns>Layer type</returns>
    string IWebMapSerializable.WebMapTypeName(Layer layer)
    {
      TileLayer bmLayer = layer as TileLayer;
      if (bmLayer == null)
        throw new ArgumentNullException("Layer");
      // Any other layer style yields null, and ToWebMapLayer then writes no type property.
      switch (bmLayer.LayerStyle)
      {
        case TileLayer.LayerType.Aerial: return "BingMapsAerial";
        case TileLayer.LayerType.Road: return "BingMapsRoad";
        case TileLayer.LayerType.AerialWithLabels: return "BingMapsHybrid";
        default: return null;
      }
    }

    /// <summary>
    /// Convert to Web Map layer.
    /// </summary>
    /// <param name="layer">Layer to convert.</param>
    /// <returns><code>JsonObject</code> representation of the layer.</returns>
    JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
    {
      TileLayer bmLayer = layer as TileLayer;
      if (bmLayer == null)
        throw new ArgumentNullException("Layer");

      List<KeyValuePair<string, JsonValue>> jsonValues = new List<KeyValuePair<string, JsonValue>>();
      //Url, MinScale, MaxScale, etc
      jsonValues.AddRange(JsonHelper.CreateCommonLayerProperties(layer));

      // The type is computed through the interface because WebMapTypeName is implemented
      // explicitly.
      string type = (this as IWebMapSerializable).WebMapTypeName(layer);

      //Add token if not empty
      if (!string.IsNullOrEmpty(bmLayer.Token))
        jsonValues.Add(JsonHelper.CreateJsonProperty("key", bmLayer.Token));
      //Add the layer type
      if (!string.IsNullOrEmpty(type))
        jsonValues.Add(JsonHelper.CreateJsonProperty("type", type));
      
      return new JsonObject(jsonValues);
    }

    /// <summary>
    /// Convert from Map layer.
    /// </summary>
    /// <param name="jsonObject">Web Map layer to convert.</param>
    /// <returns>TileLayer</returns>
    Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
    {
      if (jsonObject == null)
        return null;

      // The layer style is mapped back from the three type names ToWebMapLayer writes; an unknown
      // type leaves the TileLayer default.
      TileLayer layer = new TileLayer();
      JsonValue jsonValue;
      string type;
      foreach (string name in jsonObject.Keys)
      {
        jsonValue = null;
        jsonObject.TryGetValue(name, out jsonValue);
        if( jsonValue == null) continue;

        if (name == "type")
        {
          type = (string)jsonValue;
          switch (type)
          {
            case "BingMapsAerial": 
              layer.LayerStyle = TileLayer.LayerType.Aerial;
              break;
            case "BingMapsRoad": 
              layer.LayerStyle = TileLayer.LayerType.Road;
              break;
            case "BingMapsHybrid": 
              layer.LayerStyle = TileLayer.LayerType.AerialWithLabels;
              break;
          }
        }
        //Common Layer properties
        if (name == "opacity")
          layer.Opacity = (double) (double)jsonValue;

      }

      return layer;
    }
  }
}
