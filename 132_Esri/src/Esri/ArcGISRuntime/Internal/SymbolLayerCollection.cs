using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of <see cref="SymbolLayer"/> items in a symbol.</summary>
    internal sealed class SymbolLayerCollection : RuntimeObservableCollection<SymbolLayer>
    {
        /// <summary>Initializes a new instance of the <see cref="SymbolLayerCollection"/> class.</summary>
        /// <param name="symbolLayers">The core <see cref="CoreVector"/> to initialize this collection.</param>
        internal SymbolLayerCollection(CoreVector symbolLayers) : base(symbolLayers, null, false)
        {
        }

        /// <summary> Creates an element from an instance. </summary>
        /// <param name="element"> The instance. </param>
        /// <returns>A new <see cref="CoreElement"/> from the given element.</returns>
        private protected override CoreElement CreateElementFromInstance(SymbolLayer element)
        {
            // The element wraps the layer's core object, so the symbol's native vector holds that
            // same symbol layer.
            return CoreElement.FromSymbolLayer(element.CoreSymbolLayer);
        }

        /// <summary> Create an instance from an element. </summary>
        /// <param name="coreElement"> The element. </param>
        /// <param name="context"> The synchronization context. </param>
        /// <returns> A new instance from the given element. </returns>
        private protected override SymbolLayer CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
        {
            // The context is not used, because symbol layers are created without one.
            return SymbolLayer.CreateFromCore(coreElement.GetValueAsSymbolLayer());
        }
    }
}
