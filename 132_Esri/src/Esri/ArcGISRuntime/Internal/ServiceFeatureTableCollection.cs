using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of Service Feature Tables.</summary>
    internal class ServiceFeatureTableCollection : RuntimeObservableCollection<ServiceFeatureTable>
    {
        /// <summary> Initializes a new instance of the <see cref="ServiceFeatureTableCollection"/> class. </summary>
        /// <param name="arrayObservable"> The core array observable that represents the tables in this collection. </param>
        internal ServiceFeatureTableCollection(CoreArrayObservable arrayObservable) : base(arrayObservable, null)
        {
            /* Intentionally blank */
        }

        /// <summary> Initializes a new instance of the <see cref="ServiceFeatureTableCollection"/> class. </summary>
        /// <param name="tables"> The vector that holds the underlying collection of service feature tables </param>
        internal ServiceFeatureTableCollection(CoreVector tables) : base(tables, null, false)
        {
            /* Intentionally blank */
        }

        /// <summary> Creates an element from a Service Feature Table. </summary>
        /// <param name="element"> The Service Feature Table to create the element from. </param>
        /// <returns>The <see cref="CoreElement"/> that holds the <see cref="ServiceFeatureTable"/>.</returns>
        private protected override CoreElement CreateElementFromInstance(ServiceFeatureTable element)
        {
            // The element carries the table's core object, so every change made through this
            // collection reaches the native table list.
            return CoreElement.FromServiceFeatureTable(element.CoreServiceFeatureTable);
        }

        /// <summary> Creates an instance of <see cref="ServiceFeatureTable"/> from an element. </summary>
        /// <param name="coreElement"> The element from the underlying collection. </param>
        /// <param name="context"> The synchronization context for this collection. </param>
        /// <returns> An instance of <see cref="ServiceFeatureTable"/> created from the given element.</returns>
        private protected override ServiceFeatureTable CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The context is not passed on here, so the tables that are created do not depend on
            // which constructor built this collection, observable array or vector.
            return ServiceFeatureTable.CreateFromCore(coreElement.GetValueAsServiceFeatureTable());
        }
    }
}
