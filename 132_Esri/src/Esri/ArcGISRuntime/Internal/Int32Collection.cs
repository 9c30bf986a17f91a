/*
 * Exposes a native vector of 32-bit integers as an observable collection of int, storing each
 * value directly as an Int32 element and reading it back with GetValueAsInt32.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	[ExcludeFromCodeCoverage]
	internal sealed class Int32Collection : RuntimeObservableCollection<int>
    {
	    internal Int32Collection(CoreVector ids) : base(ids, null)
	    {
	    }
	    private protected override CoreElement CreateElementFromInstance(int element)
	    {
	        return CoreElement.FromInt32(element);
	    }

	    private protected override int CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
	    {
	        return coreElement.GetValueAsInt32();
	    }
	}
}
