/*
 * Relays IMapEvents version and feature class change callbacks to matching delegate fields,
 * passing both arguments through unchanged.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapEvents_SinkHelper : IMapEvents
	{
		public void VersionChanged(IVersion A_1, IVersion A_2)
		{
			if (this.m_VersionChangedDelegate != null)
			{
				this.m_VersionChangedDelegate(A_1, A_2);
			}
		}
		public void FeatureClassChanged(IFeatureClass A_1, IFeatureClass A_2)
		{
			if (this.m_FeatureClassChangedDelegate != null)
			{
				this.m_FeatureClassChangedDelegate(A_1, A_2);
			}
		}
		internal IMapEvents_SinkHelper()
		{
			// The cookie starts at zero and both handlers start null, so each callback is skipped
			// until a delegate is assigned.
			this.m_dwCookie = 0;
			this.m_VersionChangedDelegate = null;
			this.m_FeatureClassChangedDelegate = null;
		}
	}
}
