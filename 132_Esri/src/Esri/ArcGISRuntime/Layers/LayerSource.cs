using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Abstract class representing the source of a layer in the DynamicLayerInfo class.
    /// </summary>
    public abstract class LayerSource
    {
        /// <summary>
        /// Returns the JSON object that is embedded as the "source" value.
        /// </summary>
        internal abstract string ToJson();

        /// <summary>
        /// Internal constructor, so only types in this assembly can derive from this class.
        /// </summary>
        internal LayerSource()
        {
        }
    }
}
