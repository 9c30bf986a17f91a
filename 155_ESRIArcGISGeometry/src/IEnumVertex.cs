/*
 * Declares the base COM vertex enumerator, which steps forward and backward and reports part and
 * vertex indices. It can also step within one part, reposition with Skip, Reset, ResetToEnd and
 * SetAt, copy itself with Clone, and write coordinates or attributes through put_ setters. Its
 * member order defines the vtable that IEnumSplitPoint repeats before adding its own slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, Guid("4CF93638-EB81-11D2-9F2D-00C04F6BC8E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumVertex
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);

		/// <summary>
		/// The Query variants take a caller-supplied IPoint instead of returning one, so the caller
		/// provides the point object for each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNext([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Previous([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPrevious([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);

		/// <summary>
		/// Steps within a single part, so it reports only a vertex index, with no part index out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextInPart([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int OutVertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNextInPart([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int OutVertexIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip(int numVertices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumVertex Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetToEnd();

		/// <summary>
		/// Takes the part index first and then the vertex index, the same order the Next and
		/// Previous methods report them in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAt(int iPart, int iVertex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsLastInPart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_X(double X);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_Y(double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_Z(double Z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_M(double M);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_ID(int pointID);

		/// <summary>
		/// The restricted flag hides this setter in the type library. It pairs an
		/// esriGeometryAttributes selector with a double value, giving one generic setter beside
		/// the dedicated put_X, put_Y, put_Z, put_M and put_ID.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void put_Attribute(esriGeometryAttributes attributeType, double Value);
	}
}
