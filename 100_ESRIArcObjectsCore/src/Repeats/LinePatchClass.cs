/*
 * Wraps a native line-patch object for .NET, exposing its geometry, stream persistence and
 * cloning. Each member is extern and forwarded across COM interop, so the native object holds all
 * state.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("2066267F-E3B8-11D2-B868-00600802E603")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class LinePatchClass : LinePatch, ILinePatch, IPatch, IPersistStream, IPersist, IClone
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern IGeometry get_Geometry([MarshalAs(UnmanagedType.Interface), In] IEnvelope Bounds);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void IsDirty();
    /// <summary>
    /// Reads state that Save wrote, so the stream has to be positioned at that data.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
    /// <summary>
    /// Any nonzero fClearDirty clears the dirty state once the save is done.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Explicit, so IPersist callers reach this slot, while the public GetClassID serves
    /// IPersistStream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IPersist.GetClassID(out System.Guid pClassID);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
    /// <summary>
    /// A separate comparison from IsEqual; the two can differ for the same pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
  }
}
