/*
 * Wraps a creatable COM coclass whose members mirror the geometry library's topological
 * operations. Initialize is the only member that takes an ITopologicalOperator. The rest cover
 * simplify, buffer, convex hull, union, difference, clip and cut: some return a new IGeometry,
 * some return nothing, and some fill caller-supplied geometries. The runtime forwards each call to
 * the unmanaged object.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("B5EAF8BB-C67A-4E10-AECF-A5FC067C1DD1")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class TopoOpHelperClass : TopoOpHelper, ITopoOpHelper
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] ITopologicalOperator ipTopoOp);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Simplify();

    /// <summary>
    /// Buffer, ConvexHull, Union, Difference and SymmetricDifference return their result. Simplify,
    /// ConstructUnion, Clip and ClipDense return void.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry Buffer(double Distance);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry ConvexHull();

    /// <summary>
    /// The other operand has no [In] attribute, but a by-value parameter is marshalled in that
    /// direction by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);

    /// <summary>
    /// Takes a whole IEnumGeometry instead of a single operand, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);

    /// <summary>
    /// clippedGeometry is a by-value interface, not an out parameter. The caller must therefore
    /// supply an existing geometry object, because nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

    /// <summary>
    /// Cut is the only method here with out parameters: two geometries come back through leftGeom
    /// and rightGeom.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);

    /// <summary>
    /// Takes the envelope that Clip takes plus a double distance, just as QueryClippedDense extends
    /// QueryClipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
  }
}
