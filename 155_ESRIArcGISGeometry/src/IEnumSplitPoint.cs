/*
 * Declares a COM interface that extends vertex enumeration with stepping through split points and
 * reading details of a split. Every IEnumVertex member is redeclared with new, in base order, so
 * those slots come first in the vtable. NextInSequence, PreviousInSequence and then the read-only
 * SplitHappened, SplitDistance, QueryOldAttributes and old M, Z and ID members follow. The two
 * sequence methods exchange part and vertex by ref, while the base Next methods only return them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, Guid("6B640160-FA9A-11D3-9F6A-00C04F6BDD7F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSplitPoint : IEnumVertex
	{
		/// <summary>
		/// First redeclared base slot. These members must stay in the exact IEnumVertex order, or
		/// calls would reach the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Next([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryNext([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Previous([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryPrevious([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void NextInPart([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int OutVertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryNextInPart([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int OutVertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Skip(int numVertices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumVertex Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ResetToEnd();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetAt(int iPart, int iVertex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool IsLastInPart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_X(double X);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_Y(double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_Z(double Z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_M(double M);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_ID(int pointID);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void put_Attribute(esriGeometryAttributes attributeType, double Value);

		/// <summary>
		/// Part and Vertex are [In, Out] refs, so the caller's current values are sent and new ones
		/// are written back, unlike the out-only indices of Next.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextInSequence([MarshalAs(UnmanagedType.Interface)] out IPoint splitPoint, [In] [Out] ref int Part, [In] [Out] ref int Vertex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PreviousInSequence([MarshalAs(UnmanagedType.Interface)] out IPoint splitPoint, [In] [Out] ref int Part, [In] [Out] ref int Vertex);

		/// <summary>
		/// Property getters take vtable slots like methods, at their declared position after the
		/// two sequence methods. The DispId values are not used for these IUnknown vtable calls.
		/// </summary>
		[DispId(1610743810)]
		bool SplitHappened
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743811)]
		double SplitDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Restricted in the type library. The caller's esriPointAttributes value is passed by ref,
		/// so it is marshaled in and then copied back out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryOldAttributes([ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes oldAttributes);

		[DispId(1610743813)]
		double OldM
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743814)]
		double OldZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743815)]
		int OldID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
