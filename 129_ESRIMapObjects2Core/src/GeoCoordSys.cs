// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("0139B577-4FBB-4460-9645-2B836BE84471")]
	[CoClass(typeof(GeoCoordSysClass))]
	public interface GeoCoordSys : IMoGeoCoordSys
	{
	}
}
