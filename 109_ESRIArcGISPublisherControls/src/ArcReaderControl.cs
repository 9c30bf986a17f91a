// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("6A37A75C-D8C7-495A-9445-21D55A02B834")]
	[CoClass(typeof(ArcReaderControlClass))]
	public interface ArcReaderControl : IARControl
	{
	}
}
