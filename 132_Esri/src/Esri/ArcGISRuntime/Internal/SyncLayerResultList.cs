using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of <see cref="SyncLayerResult"/></summary>
    internal sealed class SyncLayerResultList : RuntimeCollection<SyncLayerResult>
    {
        /// <summary>Initializes a new instance of the <see cref="SyncLayerResultList"/> class.</summary>
        /// <param name="array">The core object the collection is created from.</param>
        internal SyncLayerResultList(CoreArray array) : base(array)
        {
        }

        /// <summary> Creates an element from a <see cref="SyncLayerResult"/>. </summary>
        /// <param name="element">The instance to create the element from.</param>
        /// <returns>A <see cref="CoreElement"/> with the underlying data of the given instance.</returns>
        private protected override CoreElement CreateElementFromInstance(SyncLayerResult element)
        {
            // The element wraps the result's core object, so the native array and the managed
            // result refer to the same native data.
            return CoreElement.FromSyncLayerResult(element.CoreSyncLayerResult);
        }

        /// <summary> Creates an instance of <see cref="SyncLayerResult"/> from an element. </summary>
        /// <param name="coreElement">The element to create the instance from.</param>
        /// <returns> An instance of <see cref="SyncLayerResult"/>.</returns>
        private protected override SyncLayerResult CreateInstanceFromElement(CoreElement coreElement)
        {
            // Each result is created from its element when it is read, and no context is involved.
            return SyncLayerResult.CreateFromCore(coreElement.GetValueAsSyncLayerResult());
        }
    }
}
