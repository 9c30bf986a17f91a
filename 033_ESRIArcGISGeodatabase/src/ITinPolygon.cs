/*
 * Declares a COM interface that exposes one tin polygon in several forms: as enumerations of its
 * nodes, edges or triangles, or as an IPolygon built through a node filter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("ADDDA5CA-A214-11D3-AB4B-0008C73FD50C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinPolygon
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumTinNode AsNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTinEdge AsEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTinTriangle AsTriangles();
		/// <summary>
		/// bGetZ is a plain bool passed through to the native code. The filter is typed as
		/// ITinFilter, so any implementation of that interface can be supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPolygon AsPolygon([In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pNodeFilter, [In] bool bGetZ);
		/// <summary>
		/// The edge type is returned through an out enum rather than a return value. The method
		/// carries the restricted type library flag.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetBoundaryEdgeType(out esriTinEdgeType pType);
	}
}
