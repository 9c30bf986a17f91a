/*
 * Wraps a registered COM class so managed code can run topology operations through it: `new`
 * creates the native object from the CLSID in the Guid attribute, and each extern call is
 * forwarded across COM with the marshaling shown on its parameters. Initialize is the only member
 * that takes an ITopologicalOperator, while Simplify, ConvexHull, Clip and ClipDense take no
 * subject geometry at all, so they work on state held by the native object that Initialize is the
 * visible way to supply.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("B5EAF8BB-C67A-4E10-AECF-A5FC067C1DD1")]
	public class TopoOpHelperClass : TopoOpHelper, ITopoOpHelper
	{
		/// <summary>
		/// A failing HRESULT from any of these calls surfaces in managed code as an exception
		/// rather than as a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ITopologicalOperator ipTopoOp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Simplify();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry Buffer([In] double Distance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ConvexHull();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry Union([In] [MarshalAs(UnmanagedType.Interface)] IGeometry other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructUnion([In] [MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry Difference([In] [MarshalAs(UnmanagedType.Interface)] IGeometry other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry SymmetricDifference([In] [MarshalAs(UnmanagedType.Interface)] IGeometry other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clip([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);

		/// <summary>
		/// Returns nothing, so a clipped result can only come back through the caller-supplied
		/// clippedGeometry object; QueryClippedDense follows the same pattern with an extra densify
		/// distance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryClipped([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryClippedDense([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In] double denseDistance, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

		/// <summary>
		/// The two pieces come back as out parameters, each marshaled as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cut([In] [MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClipDense([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In] double denseDistance);
	}
}
