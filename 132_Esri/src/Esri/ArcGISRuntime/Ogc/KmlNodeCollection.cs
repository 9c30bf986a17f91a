/*
 * Exposes a core vector or array of KML nodes as an observable collection of KmlNode objects.
 * Items written to the collection are turned into core elements, and items read from it are turned
 * back into KmlNode wrappers bound to the given synchronization context.
 */
using System.Threading;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a collection of <see cref="KmlNode" />s.
    /// </summary>
    public sealed class KmlNodeCollection : RuntimeObservableCollection<KmlNode> 
    {
        internal KmlNodeCollection(CoreVector nodes, SynchronizationContext context) :
            base(nodes, context, false)
        {
        }

        internal KmlNodeCollection(CoreArray nodes, SynchronizationContext context) : base(nodes, context)
        {
        }

        /// <inheritdoc />
        private protected override CoreElement CreateElementFromInstance(KmlNode element)
        {
            // Stores the node's underlying core node, not the managed wrapper, in the core
            // collection.
            return CoreElement.FromKMLNode(element.CoreNode);
        }

        /// <inheritdoc />
        private protected override KmlNode CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // Builds a new managed wrapper from the element's KML node value, tied to the caller's
            // synchronization context.
            return KmlNode.CreateFromCore(coreElement.GetValueAsKMLNode(), context);
        }
    }
}
