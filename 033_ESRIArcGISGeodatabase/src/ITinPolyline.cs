/*
 * Declares a COM interface that exposes a tin polyline as an enumeration of nodes or of edges, or
 * as an IPolyline built with a node filter and a Z flag. It matches ITinPolygon's shape but has no
 * triangle or boundary members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("83A9E75C-A212-11D3-AB4B-0008C73FD50C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinPolyline
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumTinNode AsNodes();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumTinEdge AsEdges();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPolyline AsPolyline([In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pNodeFilter, [In] bool bGetZ);
	}
}
