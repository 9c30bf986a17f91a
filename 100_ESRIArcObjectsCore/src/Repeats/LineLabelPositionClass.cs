/*
 * Wraps a native line-label position object for .NET, with persistence and cloning on top of its
 * own interface. All state sits in the native object, because each extern member forwards across
 * COM interop. Saving needs a writable IStream and loading needs one positioned at data written by
 * Save.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("2442958C-D711-11D2-9F41-00C04F6BC6A5")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class LineLabelPositionClass : LineLabelPosition, ILineLabelPosition, IPersist, IPersistStream, IClone
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    /// <summary>
    /// Explicit, so IPersistStream callers get this slot, while IPersist callers get the public
    /// GetClassID above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IPersistStream.GetClassID(out System.Guid pClassID);
    /// <summary>
    /// Declared void, so the dirty state shows only in the HRESULT status.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
    /// <summary>
    /// fClearDirty is a Win32 BOOL; any nonzero value clears the dirty state once the save is done.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
  }
}
