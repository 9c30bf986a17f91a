/*
 * Implements the map-frame resized event by calling the stored delegate when one is set. The
 * constructor leaves it null with the cookie at zero, so events are ignored until assigned.
 */
namespace ESRI.ArcGIS.Carto
{
#region Imports

using System.Runtime.InteropServices;
using Microsoft.Win32;

#endregion

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public sealed partial class IMapFrameEvents_SinkHelper : IMapFrameEvents
	{
		public void MapFrameResized()
		{
			if (m_MapFrameResizedDelegate != null)
			{
				m_MapFrameResizedDelegate();
			}
		}

		internal IMapFrameEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MapFrameResizedDelegate = null;
		}

	}
}
