using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of <see cref="ScaleRangeDisplayFilter"/> </summary>
    internal class ScaleRangeDisplayFilterCollection : RuntimeObservableCollection<ScaleRangeDisplayFilter>
    {
        /// <summary> Initializes a new instance of the <see cref="ScaleRangeDisplayFilterCollection"/> class. </summary>
        /// <param name="coreFilters"> The core scale range filters for this collection </param>
        internal ScaleRangeDisplayFilterCollection(CoreVector coreFilters) : base(coreFilters, null, false)
        {
            /* Intentionally blank */
        }

        /// <summary> Creates an element from a <see cref="ScaleRangeDisplayFilter"/> instance. </summary>
        /// <param name="element"> The <see cref="ScaleRangeDisplayFilter"/> instance. </param>
        /// <returns>The <see cref="CoreElement"/> that holds the <see cref="ScaleRangeDisplayFilter"/>.</returns>
        private protected override CoreElement CreateElementFromInstance(ScaleRangeDisplayFilter element)
        {
            // The element is built from the wrapped core filter, so the native collection refers
            // to that same native object rather than to a copy made here.
            return CoreElement.FromScaleRangeDisplayFilter(element.CoreScaleRangeDisplayFilter);
        }

        /// <summary> Creates an instance from a <see cref="ScaleRangeDisplayFilter"/>. </summary>
        /// <param name="coreElement">The <see cref="CoreElement"/> that holds the <see cref="ScaleRangeDisplayFilter"/>.</param>
        /// <param name="context">The <see cref="SynchronizationContext"/> to use for handling thread synchronization.</param>
        /// <returns>A new named <see cref="ScaleRangeDisplayFilter"/> that can be cast as a <see cref="ScaleRangeDisplayFilter"/>.</returns>
        private protected override ScaleRangeDisplayFilter CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The base passes the collection's context, but this wrapper does not use it when
            // creating the filter.
            return ScaleRangeDisplayFilter.CreateFromCore(coreElement.GetValueAsScaleRangeDisplayFilter());
        }
    }
}
