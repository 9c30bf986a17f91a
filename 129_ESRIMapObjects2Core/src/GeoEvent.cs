// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("CA986776-F515-4ABF-BACB-28929A46549F")]
	[CoClass(typeof(GeoEventClass))]
	public interface GeoEvent : IMoGeoEvent
	{
	}
}
