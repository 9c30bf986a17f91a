/*
 * Keeps a list of AggregateField objects backed by a CoreVector, turning each item into a
 * CoreElement when it goes into the vector and back into an AggregateField when it is read out.
 */
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Reduction;
using System.Threading;


namespace Esri.ArcGISRuntime.Internal
{
    internal sealed class AggregateFieldList : RuntimeObservableCollection<AggregateField>
    {
        internal AggregateFieldList(CoreVector coreVector, SynchronizationContext? context = default, bool isReadOnly = false)
            : base(coreVector, context, isReadOnly)
        { }

        /// <summary>
        /// With no arguments, starts from a new empty vector typed for AggregateField elements,
        /// with no synchronization context and writable.
        /// </summary>
        internal AggregateFieldList()
            : this(new CoreVector(CoreElementType.AggregateField))
        {
        }

        private protected override CoreElement CreateElementFromInstance(AggregateField element)
        {
            return CoreElement.FromAggregateField(element.CoreAggregateField);
        }

        private protected override AggregateField CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            return AggregateField.CreateFromCore(coreElement.GetValueAsAggregateField());
        }
   }
}
