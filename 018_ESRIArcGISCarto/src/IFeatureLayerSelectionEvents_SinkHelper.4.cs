/*
 * Receives the feature layer selection changed event and passes it on to one stored delegate. The
 * internal constructor clears that delegate and zeroes the cookie. With no delegate set, the event
 * is silently dropped.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
    /// IFeatureLayerSelectionEvents_SinkHelper
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IFeatureLayerSelectionEvents_SinkHelper : ESRI.ArcGIS.Carto.IFeatureLayerSelectionEvents
	{	
		#region Implementation

        public void FeatureLayerSelectionChanged()
        {
            // Invokes the delegate only when one is set, so an unhooked event does nothing and
            // never throws.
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

		#endregion
	}
}
