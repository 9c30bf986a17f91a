using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
  /// <summary>Handles the deserialization of a Bing Maps layer</summary>
  internal class BingMapsSerializer : ILayerDeserializer
  {
    private string typeID;
    /// <summary>
    /// Bing API token
    /// </summary>
    private string token;
    /// <summary>
    /// typeID selects the tile style in Deserialize, so each instance serves exactly one of the
    /// three Bing type ids it is registered under.
    /// </summary>
    public BingMapsSerializer(string typeID, string token)
    {
      this.typeID = typeID;
      this.token = token;
    }

    /// <summary>Gets the string representation of the bing layer</summary>
    /// <value>Bing layer string representation</value>
    public string TypeID { get { return typeID; } }

    /// <summary>Deserializes the Bing Maps layer from the specified properties</summary>
    /// <param name="webmapLayer">The web map layer to deserialize</param>
    /// <param name="sref">Spatial reference system associated with the document</param>
    /// <param name="onComplete">Method to be called once deserialization of the layer is complete</param>
    public void Deserialize(WebMapLayer webmapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
    {
      TileLayer bing = new TileLayer() { Token = token };

      // An unrecognised type id throws instead of returning no layer, so register this serializer
      // only under the three ids handled here.
      switch (typeID)
      {
        case "BingMapsAerial":
          bing.LayerStyle = TileLayer.LayerType.Aerial;
          break;
        case "BingMapsHybrid":
          bing.LayerStyle = TileLayer.LayerType.AerialWithLabels;
          break;
        case "BingMapsRoad":
          bing.LayerStyle = TileLayer.LayerType.Road;
          break;
        default:
          throw new ArgumentException("Invalid layer type.");
      }

      // The layer's own spatial reference is reported, which the caller adopts if the document has
      // none yet.
      onComplete(bing, bing.SpatialReference);
    }
  }
}
