/*
 * Contract for building a client layer from layer properties asynchronously, with the layer and a
 * spatial reference delivered through onComplete.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
  internal interface ILayerDeserializer
  {
    string TypeID { get; }
    void Deserialize(IDictionary<string, object> properties, ESRI.ArcGIS.Client.Geometry.SpatialReference sref, Action<Layer, ESRI.ArcGIS.Client.Geometry.SpatialReference> onComplete);
  }
}
