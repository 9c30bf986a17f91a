/*
 * Wraps a native line-label placement-priorities object for .NET, with persistence and cloning on
 * top of its own interface. Each extern member forwards to the native object, so no managed state
 * is kept. Stream saving and loading go through Save, Load and GetSizeMax on the same object.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("261A4377-D9D5-11D2-A806-CC9F870BCD5A")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class LineLabelPlacementPrioritiesClass : LineLabelPlacementPriorities, ILineLabelPlacementPriorities, IPersist, IPersistStream, IClone
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    /// <summary>
    /// Explicit, so a call through IPersistStream reaches this slot, while the public GetClassID
    /// serves IPersist.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IPersistStream.GetClassID(out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
    /// <summary>
    /// Any nonzero fClearDirty asks the object to clear its dirty state once the save is done.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// The out value is an upper bound on the bytes Save will write, useful for sizing the stream
    /// first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern IClone Clone();
    /// <summary>
    /// Copies the state of src into this object instead of creating a new one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
  }
}
