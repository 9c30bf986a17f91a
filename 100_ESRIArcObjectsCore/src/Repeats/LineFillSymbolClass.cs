/*
 * Wraps a native line-fill symbol object for .NET, exposing drawing, property transfer, stream
 * persistence and cloning through the interfaces on its declaration. Each member is extern and
 * forwarded across COM interop, so all state lives in the native object. Draw takes no device
 * context, so it depends on the context and transformation that SetupDC set beforehand, and
 * ResetDC closes that pairing.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("7914E606-C892-11D0-8BB6-080009EE4E41")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class LineFillSymbolClass : LineFillSymbol, ILineFillSymbol, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
  {
    /// <summary>
    /// hDC is an OLE_HANDLE carried as a 32-bit int. This call must come before Draw, because Draw
    /// has no other way to get a device context.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetupDC([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transformation);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ResetDC();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
    /// <summary>
    /// Takes its own device context and transform rather than the SetupDC state, and returns
    /// nothing, so the result lands in the caller-supplied Boundary polygon, which must already
    /// exist.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void QueryBoundary([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation displayTransform, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPolygon Boundary);
    /// <summary>
    /// Applies, CanApply and Apply all take raw IUnknown pointers. Apply hands back an IUnknown as
    /// object, which the caller has to cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
    [return: MarshalAs(UnmanagedType.IUnknown)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object NewObject);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    /// <summary>
    /// Declared void, so the dirty state shows only in the call's HRESULT status.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
    /// <summary>
    /// fClearDirty is a Win32 BOOL as int; any nonzero value asks the object to clear its dirty
    /// state once the save is done.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// Reports through an out _ULARGE_INTEGER the most bytes Save could write, so the caller can
    /// size a stream before saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Explicit, so IPersist gets its own GetClassID slot apart from the public one above.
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
    /// Kept alongside IsEqual as a separate comparison; the two can give different answers for the
    /// same pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
  }
}
