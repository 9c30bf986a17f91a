// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SceneControl
{
	[ComVisible(false)]
	public interface ITOCBuddyEvents_Event
	{
	}
}
