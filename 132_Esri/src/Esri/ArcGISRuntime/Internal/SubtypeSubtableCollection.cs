using System.Threading;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of subtype subtables. </summary>
    internal class SubtypeSubtableCollection : RuntimeObservableCollection<SubtypeSubtable>
    {
        /// <summary> Initializes a new instance of the <see cref="SubtypeSubtableCollection"/> class.</summary>
        /// <param name="coreSubtypeSubtables">The core collection.</param>
        /// <param name="context">The synchronization context.</param>
        internal SubtypeSubtableCollection(CoreVector coreSubtypeSubtables, SynchronizationContext context) : base(coreSubtypeSubtables, context, false)
        {
        }

        /// <summary> Creates a <see cref="CoreElement"/> from a <see cref="SubtypeSubtable"/> </summary>
        /// <param name="element">The subtype subtable.</param>
        /// <returns>A <see cref="CoreElement"/> containing the subtype subtable.</returns>
        private protected override CoreElement CreateElementFromInstance(SubtypeSubtable element)
        {
            // The element carries the subtable's core object, so the native vector sees the same
            // subtable the caller added.
            return CoreElement.FromSubtypeSubtable(element.CoreSubtypeSubtable);
        }

        /// <summary> Creates a <see cref="SubtypeSubtable"/> from a <see cref="CoreElement"/>.</summary>
        /// <param name="coreElement">The <see cref="CoreElement"/> to convert.</param>
        /// <param name="context">The <see cref="SynchronizationContext"/> to use.</param>
        /// <returns>The <see cref="SubtypeSubtable"/>.</returns>
        private protected override SubtypeSubtable CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The context supplied to the constructor reaches the base collection but is not
            // passed on to the subtables that are created.
            return SubtypeSubtable.CreateFromCore(coreElement.GetValueAsSubtypeSubtable());
        }
    }
}
