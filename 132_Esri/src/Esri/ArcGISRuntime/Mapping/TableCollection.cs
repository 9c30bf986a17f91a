using System.Threading;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// The tables of a map or scene, kept in step with the native vector.
	/// </summary>
	/// <remarks>
	/// Written from its caller (GeoModel.Tables), in the shape of the collections in Collections.cs.
	/// </remarks>
	internal sealed class TableCollection : RuntimeObservableCollection<FeatureTable>
	{
		internal TableCollection(CoreVector tables, SynchronizationContext context)
			: base(tables, context, false)
		{
		}

		private protected override CoreElement CreateElementFromInstance(FeatureTable element)
		{
			return CoreElement.FromFeatureTable(element.CoreFeatureTable);
		}

		private protected override FeatureTable CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
		{
			return FeatureTable.CreateFromCore(coreElement.GetValueAsFeatureTable(), context)!;
		}
	}
}
