// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, Guid("CCF14CC6-17C7-45D2-AF89-1C5981A47F85"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumCurve
	{
	}
}
