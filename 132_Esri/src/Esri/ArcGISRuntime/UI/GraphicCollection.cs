using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
	/// <summary>
	/// The graphics of an overlay or of fence parameters, kept in step with the native vector.
	/// </summary>
	/// <remarks>
	/// Written from its callers (GraphicFenceParameters.Graphics, GraphicsOverlay.Graphics), in the
	/// shape of the collections in Collections.cs.
	/// </remarks>
	public sealed class GraphicCollection : RuntimeObservableCollection<Graphic>
	{
		internal GraphicCollection(CoreVector graphics, SynchronizationContext? context = null)
			: base(graphics, context, false)
		{
		}

		private protected override CoreElement CreateElementFromInstance(Graphic element)
		{
			return CoreElement.FromGraphic(element.CoreGraphic);
		}

		private protected override Graphic CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
		{
			return Graphic.CreateFromCore(coreElement.GetValueAsGraphic())!;
		}
	}
}
