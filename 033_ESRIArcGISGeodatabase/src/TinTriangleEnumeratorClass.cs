/*
 * Makes a COM enumerator of TIN triangles usable from .NET, with each extern call passed on to the
 * COM object. It serves both IEnumTinElement and IEnumTinTriangle, so Reset, Next and QueryNext
 * each come in two forms that differ by interface or parameter type. Unlike the other classes
 * here, it has no FCanCreate type-library flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("f4377d44-2f1d-11d2-92f7-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TinTriangleEnumeratorClass : IEnumTinElement, TinTriangleEnumerator, IEnumTinTriangle, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// The public Next returns ITinElement for IEnumTinElement. The explicit
		/// IEnumTinTriangle.Next returns ITinTriangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinElement Next();

		/// <summary>
		/// The two QueryNext overloads are told apart only by parameter type, ITinElement or
		/// ITinTriangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEnumTinTriangle.Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinTriangle IEnumTinTriangle.Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);

		/// <summary>
		/// The three vertices and the end flag all come back through out parameters, so the caller
		/// checks pbIsEnd on each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNextAsWKSPointZs([ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk, out bool pbIsEnd);

		/// <summary>
		/// This is the same shape as QueryNextAsWKSPointZs with a triangle index added in front,
		/// and FRestricted hides it in the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryNextAsWKSPointZs2(out int pTriangleIndex, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk, out bool pbIsEnd);

		/// <summary>
		/// maxSize is passed by value. The strip comes back as an ITinNodeArray, and the next
		/// method returns it as an ILongArray of indices instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinNodeArray NextTriangleStrip([In] int maxSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ILongArray NextTriangleStripIndices([In] int maxSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
