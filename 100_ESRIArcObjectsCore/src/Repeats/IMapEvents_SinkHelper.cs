/*
 * Receives two map callbacks through the interface it implements and forwards each argument pair
 * to that callback's own delegate field. A callback whose field is null does nothing, and the two
 * callbacks share no state.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IMapEvents_SinkHelper: global::ESRI.ArcObjects.Core.IMapEvents
	{
		/// <summary>
		/// Starts at 0, and nothing in this class reads or changes it.
		/// </summary>
		public int m_dwCookie = 0;
		public IMapEvents_FeatureClassChangedEventHandler m_FeatureClassChangedDelegate = null;
		public IMapEvents_VersionChangedEventHandler m_VersionChangedDelegate = null;
		public void FeatureClassChanged(global::ESRI.ArcObjects.Core.IFeatureClass A_1, global::ESRI.ArcObjects.Core.IFeatureClass A_2)
		{
			// Raise the event only if there are some subscribers
			if (m_FeatureClassChangedDelegate != null)
			{
				// The casts are to the parameters' own types, so both arguments pass through
				// unchanged and in order.
				this.m_FeatureClassChangedDelegate((global::ESRI.ArcObjects.Core.IFeatureClass) A_1, (global::ESRI.ArcObjects.Core.IFeatureClass) A_2);
			}
		}
		public void VersionChanged(global::ESRI.ArcObjects.Core.IVersion A_1, global::ESRI.ArcObjects.Core.IVersion A_2)
		{
			// Raise the event only if there are some subscribers
			if (m_VersionChangedDelegate != null)
			{
				this.m_VersionChangedDelegate((global::ESRI.ArcObjects.Core.IVersion) A_1, (global::ESRI.ArcObjects.Core.IVersion) A_2);
			}
		}
		internal IMapEvents_SinkHelper()
		{
		}
	}
}
