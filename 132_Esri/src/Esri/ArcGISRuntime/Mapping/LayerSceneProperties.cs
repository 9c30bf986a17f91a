using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// How a layer is shown in a scene.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreLayerSceneProperties (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class LayerSceneProperties
    {
        private LayerSceneProperties(CoreLayerSceneProperties coreLayerSceneProperties)
        {
            CoreLayerSceneProperties = coreLayerSceneProperties;
        }

        internal CoreLayerSceneProperties CoreLayerSceneProperties { get; }

        [return: NotNullIfNotNull(nameof(coreLayerSceneProperties))]
        internal static LayerSceneProperties? CreateFromCore(CoreLayerSceneProperties? coreLayerSceneProperties) => coreLayerSceneProperties is null ? null : new LayerSceneProperties(coreLayerSceneProperties);
    }
}
