using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// The layers of a map, scene or basemap, kept in step with the native vector.
	/// </summary>
	/// <remarks>
	/// Written from its callers (GeoModel.OperationalLayers, Basemap.BaseLayers/ReferenceLayers), in the
	/// shape of the collections in Collections.cs.
	/// </remarks>
	public sealed class LayerCollection : RuntimeObservableCollection<Layer>
	{
		internal LayerCollection(CoreVector layers, SynchronizationContext context)
			: base(layers, context, false)
		{
			CoreReference = layers;
		}

		/// <summary>
		/// The native vector the collection keeps in step with.
		/// </summary>
		internal CoreVector CoreReference { get; }

		private protected override CoreElement CreateElementFromInstance(Layer element)
		{
			return CoreElement.FromLayer(element.CoreLayer);
		}

		private protected override Layer CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
		{
			return Layer.CreateFromCore(coreElement.GetValueAsLayer(), context)!;
		}
	}
}
