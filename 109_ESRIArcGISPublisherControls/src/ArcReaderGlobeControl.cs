// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("6AE9E3AF-D24B-42D4-AC0E-F6B34E0579B6")]
	[CoClass(typeof(ArcReaderGlobeControlClass))]
	public interface ArcReaderGlobeControl : IARGlobeControl
	{
	}
}
