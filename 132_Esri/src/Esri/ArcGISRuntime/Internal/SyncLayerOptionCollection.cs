using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of <see cref="SyncLayerOption"/> </summary>
    internal sealed class SyncLayerOptionCollection : RuntimeObservableCollection<SyncLayerOption>
    {
        /// <summary>Initializes a new instance of the <see cref="SyncLayerOptionCollection"/> class. </summary>
        /// <param name="options">The core object to create the collection from.</param>
        internal SyncLayerOptionCollection(CoreVector options) : base(options, null, false)
        {
            /* Intentionally blank */
        }

        /// <summary> Creates an element from a <see cref="SyncLayerOption"/> instance. </summary>
        /// <param name="element"> The <see cref="SyncLayerOption"/> instance to create the element from. </param>
        /// <returns>A <see cref="CoreElement"/> with the underlying data of the given instance.</returns>
        private protected override CoreElement CreateElementFromInstance(SyncLayerOption element)
        {
            // The element carries the option's core object, so editing the option afterwards
            // affects the native vector entry.
            return CoreElement.FromSyncLayerOption(element.CoreSyncLayerOption);
        }

        /// <summary> Creates an instance of <see cref="SyncLayerOption"/> from an element. </summary>
        /// <param name="coreElement"> The element to create the instance from.</param>
        /// <param name="context"> The synchronization context the collection is using. </param>
        /// <returns>A new instance of <see cref="SyncLayerOption"/> </returns>
        private protected override SyncLayerOption CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The context is ignored, so options are created in the same way on any thread.
            return SyncLayerOption.CreateFromCore(coreElement.GetValueAsSyncLayerOption());
        }
    }
}
