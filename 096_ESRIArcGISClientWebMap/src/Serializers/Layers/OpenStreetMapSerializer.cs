using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
  /// <summary>Handles the deserialization of an OpenStreetMap layer</summary>
  internal class OpenStreetMapSerializer : ILayerDeserializer
  {
    /// <summary>Gets the string representation of the OpenStreetMap layer</summary>
    /// <value>OpenStreetMap layer string representation</value>
    public string TypeID { get { return "OpenStreetMap"; } }

    /// <summary>Deserializes the OpenStreetMap layer from the specified properties</summary>
    /// <param name="properties">   Property bag containing information about the layer </param>
    /// <param name="sref">         Spatial reference system associated with the document </param>
    /// <param name="onComplete">  Method to be called once deserialization of the layer is complete </param>
    public void Deserialize(IDictionary<string, object> properties, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
    {
      // The layer needs no properties from the document, so the property bag and the incoming
      // spatial reference are ignored.
      OpenStreetMapLayer osm = new OpenStreetMapLayer();
      // Completes synchronously, which lets the layer queue continue within this call.
      onComplete(osm, osm.SpatialReference);
    }
  }
}
