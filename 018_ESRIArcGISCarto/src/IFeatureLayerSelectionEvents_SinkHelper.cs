/*
 * Relays feature-layer selection change notifications to m_FeatureLayerSelectionChangedDelegate,
 * and drops them when no delegate is stored.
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
	public sealed partial class IFeatureLayerSelectionEvents_SinkHelper : IFeatureLayerSelectionEvents
	{
		public IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler m_FeatureLayerSelectionChangedDelegate;

		/// <summary>
		/// The notification carries no arguments, so a handler must query the layer itself to learn
		/// what the new selection is.
		/// </summary>
		public void FeatureLayerSelectionChanged()
		{
			if (m_FeatureLayerSelectionChangedDelegate != null)
			{
				m_FeatureLayerSelectionChangedDelegate();
				return;
			}
		}

		internal IFeatureLayerSelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_FeatureLayerSelectionChangedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
