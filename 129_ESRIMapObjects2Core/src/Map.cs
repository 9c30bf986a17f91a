// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("B3CA6D56-EEED-4BA6-A15F-02B2167DCFFE")]
	[CoClass(typeof(MapClass))]
	public interface Map : _DMap, _DMapEvents_Event
	{
	}
}
