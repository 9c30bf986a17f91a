using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary>
	/// The utility elements of a native vector (trace barriers, filter barriers, starting locations),
	/// kept in step with it.
	/// </summary>
	/// <remarks>
	/// Written from its callers (UtilityTraceParameters), in the shape of the collections in Collections.cs.
	/// </remarks>
	internal sealed class UtilityElementCollection : RuntimeObservableCollection<UtilityElement>
	{
		internal UtilityElementCollection(CoreVector elements)
			: base(elements, null, false)
		{
		}

		private protected override CoreElement CreateElementFromInstance(UtilityElement element)
		{
			return CoreElement.FromUtilityElement(element.CoreUtilityElement);
		}

		private protected override UtilityElement CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			return UtilityElement.CreateFromCore(coreElement.GetValueAsUtilityElement());
		}
	}
}
