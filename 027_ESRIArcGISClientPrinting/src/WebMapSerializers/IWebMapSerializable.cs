using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers
{
    /// <summary>
    /// Interface that supports serialization from a Layer to JsonObject, and from a JsonObject to 
    /// a Layer.
    /// </summary>
    internal interface IWebMapSerializable
    {
        /// <summary>
        /// Gets the supported layer type for this IWebMapSerializable.
        /// </summary>
        System.Type SupportedLayerType { get; }

        /// <summary>
        /// Gets the WebMap layer name used for the given layer.
        /// </summary>
        /// <param name="layer">Layer to get the typename for.</param>
        /// <returns>Type name.</returns>
        string WebMapTypeName(Layer layer);

        /// <summary>
        /// Serialize a layer to JsonObject.
        /// </summary>
        /// <param name="layer">Layer to serialize.</param>
        /// <returns>Layer serialized into a JsonObject.</returns>
        JsonObject ToWebMapLayer(Layer layer);

        /// <summary>
        /// Deserialize from JsonObject to Layer.
        /// </summary>
        /// <param name="jsonObject">JsonObject to deserialize.</param>
        /// <returns>Layer.</returns>
        Layer FromWebMapLayer(JsonObject jsonObject);
    }
}
