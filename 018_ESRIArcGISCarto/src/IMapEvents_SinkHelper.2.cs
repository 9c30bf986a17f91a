/*
 * Forwards the VersionChanged and FeatureClassChanged callbacks, with both arguments unchanged, to
 * the matching delegate field, and skips the call when that field is null. The constructor starts
 * both fields null.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IMapEvents_SinkHelper : IMapEvents
	{
		public void VersionChanged(IVersion A_1, IVersion A_2)
		{
			// Reading the field once into a local means that if another thread clears the handler
			// after the null check, the call still goes to the delegate that was checked and never
			// to null.
			IMapEvents_VersionChangedEventHandler _VersionChangedEvent = m_VersionChangedDelegate;
			if (_VersionChangedEvent != null)
			{
				_VersionChangedEvent(A_1, A_2);
				return;
			}
		}

		public void FeatureClassChanged(IFeatureClass A_1, IFeatureClass A_2)
		{
			IMapEvents_FeatureClassChangedEventHandler _FeatureClassChangedEvent = m_FeatureClassChangedDelegate;
			if (_FeatureClassChangedEvent != null)
			{
				_FeatureClassChangedEvent(A_1, A_2);
				return;
			}
		}

		internal IMapEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_VersionChangedDelegate = null;
			m_FeatureClassChangedDelegate = null;
		}
	}
}
