// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, Guid("7460A9BD-7CCB-4E02-B4FD-8641A1D27B8E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeometryBag
	{
	}
}
