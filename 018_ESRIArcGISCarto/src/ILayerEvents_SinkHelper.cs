/*
 * Relays a layer's visibility-change notification to m_VisibilityChangedDelegate, and ignores it
 * when no delegate is stored.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Managed sink implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	#pragma warning disable 1591
	public sealed partial class ILayerEvents_SinkHelper : ILayerEvents
	{
		public ILayerEvents_VisibilityChangedEventHandler m_VisibilityChangedDelegate;

		/// <summary>
		/// isVisible carries the layer's new visibility state unchanged to the handler.
		/// </summary>
		public void VisibilityChanged(bool isVisible)
		{
			if (m_VisibilityChangedDelegate != null)
			{
				m_VisibilityChangedDelegate(isVisible);
				return;
			}
		}

		internal ILayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_VisibilityChangedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
