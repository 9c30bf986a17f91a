// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DMapEvents_Event
	{
	}
}
