using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of <see cref="StatisticDefinition" /> </summary>
    internal sealed class StatisticDefinitionCollection : RuntimeObservableCollection<StatisticDefinition>
    {
        /// <summary> Initializes a new instance of the <see cref="StatisticDefinitionCollection"/> class. </summary>
        /// <param name="options"> The options to create the collection from. </param>
        internal StatisticDefinitionCollection(CoreVector options) : base(options, null, false)
        {
            /* intentionally blank */
        }

        /// <summary> Creates an element from a <see cref="StatisticDefinition"/>. </summary>
        /// <param name="element"> The <see cref="StatisticDefinition"/> to create the element from. </param>
        /// <returns>The <see cref="CoreElement"/> that holds the <see cref="StatisticDefinition"/>.</returns>
        private protected override CoreElement CreateElementFromInstance(StatisticDefinition element)
        {
            // The element carries the definition's core object, so the native vector and the
            // managed definition share one native object.
            return CoreElement.FromStatisticDefinition(element.CoreStatisticDefinition);
        }

        /// <summary> Creates an instance of <see cref="StatisticDefinition"/> from an element. </summary>
        /// <param name="coreElement"> The element to derive the instance from. </param>
        /// <param name="context"> The synchronization context for the collection.</param>
        /// <returns> An instance of <see cref="StatisticDefinition"/> created from the given element.</returns>
        private protected override StatisticDefinition CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // Creation ignores the context, so a definition read back from the vector is created
            // in the same way whatever thread runs the call.
            return StatisticDefinition.CreateFromCore(coreElement.GetValueAsStatisticDefinition());
        }
    }
}
