// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("61DDF8C8-317E-4DC6-BB59-F1A3C11AAEFB")]
	public interface Polygon : IMoPolygon
	{
	}
}
