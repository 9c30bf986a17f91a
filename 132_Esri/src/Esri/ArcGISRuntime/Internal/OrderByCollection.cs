/*
 * Exposes a native vector of OrderBy objects as an observable collection with no synchronization
 * context, wrapping each item's core object into an element and rebuilding OrderBy instances from
 * elements.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of OrderBy objects. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class OrderByCollection : RuntimeObservableCollection<OrderBy>
	{
	    internal OrderByCollection(CoreVector ids) : base(ids, null)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(OrderBy element)
	    {
	        return CoreElement.FromOrderBy(element.CoreOrderBy);
	    }

	    private protected override OrderBy CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
	    {
	        return OrderBy.CreateFromCore(coreElement.GetValueAsOrderBy());
	    }
	}
}
