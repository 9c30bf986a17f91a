using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of subtype sublayers. </summary>
    internal class SubtypeSublayerCollection : RuntimeObservableCollection<SubtypeSublayer>
    {
        /// <summary> Initializes a new instance of the <see cref="SubtypeSublayerCollection"/> class. </summary>
        /// <param name="sublayers"> The sublayers to create the collection with </param>
        /// <param name="context"> The synchronization context </param>
        internal SubtypeSublayerCollection(CoreVector sublayers, SynchronizationContext context) : base(sublayers, context, false)
        {
        }

        /// <summary>
        /// The element holds the sublayer's core object, so adding to this collection links that
        /// same native sublayer into the vector.
        /// </summary>
        private protected override CoreElement CreateElementFromInstance(SubtypeSublayer sublayer)
        {
            return CoreElement.FromSubtypeSublayer(sublayer.CoreSubtypeSublayer);
        }

        /// <summary>
        /// The collection's context is passed on so that the sublayers raise their changes on the
        /// same context as the collection.
        /// </summary>
        private protected override SubtypeSublayer CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // This is the only collection in the group that hands the context to the item it
            // creates.
            return SubtypeSublayer.CreateFromCore(coreElement.GetValueAsSubtypeSublayer(), context);
        }
    }
}
