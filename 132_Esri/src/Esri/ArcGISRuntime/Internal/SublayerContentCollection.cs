using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of sublayer items that can be part of a layer.</summary>
    internal class SublayerContentCollection : RuntimeObservableCollection<ILayerContent>
    {
        /// <summary>Initializes a new instance of the <see cref="SublayerContentCollection"/> class.</summary>
        /// <param name="arrayObservable">The core object for the collection.</param>
        internal SublayerContentCollection(CoreArrayObservable arrayObservable) : base(arrayObservable, null)
        {
        }

        /// <summary> Creates an element from a sublayer. </summary>
        /// <param name="element"> The sublayer item to create the element from. </param>
        /// <returns> A core element that represents the sublayer item. </returns>
        private protected override CoreElement CreateElementFromInstance(ILayerContent element)
        {
            // A layer content item may be one of several concrete layer types, so the shared
            // helper chooses the element kind instead of a single FromX call.
            return LayerContentHelper.ToCoreElement(element);
        }

        /// <summary> Creates an instance of the element at the given index. </summary>
        /// <param name="coreElement"> The element from the underlying collection. </param>
        /// <param name="context"> The synchronization context for this collection. </param>
        /// <returns> An instance of <see cref="ILayerContent"/> created from the given element.</returns>
        private protected override ILayerContent CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The context is passed through because the helper may build layers that need it.
            return LayerContentHelper.FromCoreElement(coreElement, context);
        }
    }
}
