using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary>
	/// The result types a trace asks for, kept in step with the native vector.
	/// </summary>
	/// <remarks>
	/// Written from its callers (UtilityTraceParameters), in the shape of the collections in Collections.cs.
	/// </remarks>
	internal sealed class UtilityTraceResultTypeCollection : RuntimeObservableCollection<UtilityTraceResultType>
	{
		internal UtilityTraceResultTypeCollection(CoreVector resultTypes)
			: base(resultTypes, null, false)
		{
		}

		private protected override CoreElement CreateElementFromInstance(UtilityTraceResultType element)
		{
			return CoreElement.FromUtilityTraceResultType((CoreUtilityTraceResultType)element);
		}

		private protected override UtilityTraceResultType CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			return (UtilityTraceResultType)coreElement.GetValueAsUtilityTraceResultType();
		}
	}
}
