/*
 * Exposes a native vector of 64-bit integers as an observable collection of long values, packing
 * each one into an Int64 element and reading it back with GetValueAsInt64.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> The collection of integers. </summary>
    [ExcludeFromCodeCoverage]
    internal sealed class Int64Collection : RuntimeObservableCollection<long>
    {
	    internal Int64Collection(CoreVector ids) : base(ids, null)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(long element)
	    {
	        return CoreElement.FromInt64(element);
	    }

        private protected override long CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            return coreElement.GetValueAsInt64();
        }
    }
}
