// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComVisible(false)]
	public interface IARGlobeControlEvents_Event
	{
	}
}
