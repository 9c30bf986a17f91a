using ESRI.ArcGIS.Client.Geometry;
using System;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    /// <summary>
    /// Interface to define layer deserializer for the provided layer type.
    /// </summary>
    internal interface ILayerDeserializer
    {
        /// <summary>
        /// Gets the type id for this layer definition.
        /// </summary>
        string TypeID { get; }

        /// <summary>
        /// Deserializes the layer from a WebMapLayer.
        /// </summary>
        /// <param name="webmapLayer">The layer in generic json form to deserialize to a WebMapLayer.</param>
        /// <param name="sref">The spatial reference.</param>
        /// <param name="onComplete">The delegate to be called upon loading of the layer.  The first Layer is an External layer and the second one is the same instance as the one returned directly from this method call.  </param>
        void Deserialize(WebMapLayer webmapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete);
    }
}
