/*
 * Declares a COM vtable interface for walking vertices by part index and vertex index, extending
 * IEnumVertex with one extra method. That method, WKSNext, yields each vertex as a WKSPoint value
 * instead of an IPoint object. Every inherited member is repeated with new so the base slots come
 * first, in base order, and WKSNext follows them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// InterfaceIsIUnknown routes calls through the vtable in declaration order, so reordering,
	/// adding or removing a member shifts every later slot. The Guid is the IID the runtime asks
	/// the COM object for when casting to this interface.
	/// </summary>
	[ComImport, Guid("82A0B2F0-59BD-437E-9EAD-CDE15775F260"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumVertex2 : IEnumVertex
	{
		/// <summary>
		/// For a ComImport interface the runtime does not carry base-interface methods into the
		/// derived vtable. Each IEnumVertex member is therefore redeclared with new, in the base
		/// order, to fill its slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Next([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);

		/// <summary>
		/// Unlike Next, the caller passes the point in rather than receiving one through an out
		/// parameter; only the part and vertex indices come back.
		/// </summary>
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
		/// Declared after all the redeclared base members, so it takes the first slot past the
		/// IEnumVertex layout. WKSPoint comes back by value through the out parameter, not as a COM
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WKSNext([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out WKSPoint outVertex, out int outPartIndex, out int vertexIndex);
	}
}
