using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary>
	/// The propagators of a trace configuration,
	/// kept in step with the native vector.
	/// </summary>
	/// <remarks>
	/// Written from its callers (UtilityTraceConfiguration), in the shape of the collections in Collections.cs.
	/// </remarks>
	internal sealed class UtilityPropagatorCollection : RuntimeObservableCollection<UtilityPropagator>
	{
		internal UtilityPropagatorCollection(CoreVector propagators)
			: base(propagators, null, false)
		{
		}

		private protected override CoreElement CreateElementFromInstance(UtilityPropagator element)
		{
			return CoreElement.FromUtilityPropagator(element.CoreUtilityPropagator);
		}

		private protected override UtilityPropagator CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			return UtilityPropagator.CreateFromCore(coreElement.GetValueAsUtilityPropagator());
		}
	}
}
