/*
 * Implements the feature layer selection event interface by forwarding each selection-changed
 * callback to a stored delegate. When no delegate has been assigned, the callback does nothing.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;


namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IFeatureLayerSelectionEvents_SinkHelper : IFeatureLayerSelectionEvents
	{
		/// <summary>
		/// Starts with a zero cookie and no delegate, so any event raised before a handler is
		/// assigned is silently ignored.
		/// </summary>
		internal IFeatureLayerSelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_FeatureLayerSelectionChangedDelegate = null;
		}

		public void FeatureLayerSelectionChanged()
		{
			// Without this null check, an event arriving with no handler would throw a
			// NullReferenceException into the caller.
			if (!(m_FeatureLayerSelectionChangedDelegate == null))
			{
				m_FeatureLayerSelectionChangedDelegate();
			}
		}
	}
}
