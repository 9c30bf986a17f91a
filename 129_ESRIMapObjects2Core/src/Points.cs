// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("FCEB80A0-9EFF-49B3-A049-F6B7D33704D7")]
	[CoClass(typeof(PointsClass))]
	public interface Points : IMoPoints
	{
	}
}
