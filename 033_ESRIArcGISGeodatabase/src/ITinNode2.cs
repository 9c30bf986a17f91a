/*
 * Declares a COM interface for reading one node of a triangulated irregular network (tin). It
 * exposes the node's emptiness, owning tin, index, tag, coordinates and Voronoi region, and the
 * nodes, edges and triangles next to it. Every member is InternalCall, so each call goes directly
 * to the native COM object. Init and SetEmpty are the only members that take no geometry and
 * return nothing. Results come back in three ways: Get methods return objects, Query methods fill
 * an object or array the caller passes in, and the WKSPointZ form returns a plain struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The interface is IUnknown-based, so calls bind by vtable slot in declaration order. Moving,
	/// adding or removing a member here shifts every later slot, and calls would then reach the
	/// wrong native method.
	/// </summary>
	[ComImport]
	[Guid("3D212052-AD4B-11D5-ABB8-0008C73FD50C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinNode2 : ITinNode
	{
		[DispId(1610678272)]
		bool IsEmpty{ [DispId(1610678272)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678273)]
		ITin TheTin{ [DispId(1610678273)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610678274)]
		int Index{ [DispId(1610678274)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678275)]
		int TagValue{ [DispId(1610678275)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In] [MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		[DispId(1610678278)]
		bool IsInsideDataArea{ [DispId(1610678278)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678279)]
		bool HasVoidZ{ [TypeLibFunc(TypeLibFuncFlags.FRestricted)] [DispId(1610678279)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This is a C# indexer, so node[envelope] calls the getter with that envelope and returns
		/// a bool. IndexerName gives the emitted property the name IsInsideExtent instead of Item.
		/// </summary>
		[IndexerName("IsInsideExtent")]
		[DispId(1610678280)]
		bool this[[In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent]
		{
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[DispId(1610678280)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610743808)]
		double X{ [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610743809)]
		double Y{ [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610743810)]
		double Z{ [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This returns nothing. The result is written into the IPoint the caller passes, so the
		/// caller must supply that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAsPoint([MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ITinNodeArray GetAdjacentNodes();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ITinEdgeArray GetIncidentEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinTriangleArray GetIncidentTriangles();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPolygon GetVoronoiRegion([In] [MarshalAs(UnmanagedType.Interface)] IPolygon pClippingPolygon);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSameNode([In] [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// SpecialName marks this as the getter of a parameterized property. C# cannot declare such
		/// a property, so callers invoke get_Degree(flag) directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_Degree([In] bool bEnforcedEdgesOnly);
		/// <summary>
		/// This fills the caller's ILongArray with indices and returns no node objects, unlike
		/// GetAdjacentNodes. The two sibling Query methods below do the same for edges and
		/// triangles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentNodeIndices([MarshalAs(UnmanagedType.Interface)] ILongArray pNodes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryIncidentEdgeIndices([MarshalAs(UnmanagedType.Interface)] ILongArray pEdges);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryIncidentTriangleIndices([MarshalAs(UnmanagedType.Interface)] ILongArray pTriangles);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinTriangle IncidentTriangle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IncidentTriangleIndex();
	}
}
