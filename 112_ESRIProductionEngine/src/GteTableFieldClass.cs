/*
 * Wraps a natively implemented table field as a COM-imported creatable class. It adds no members
 * beyond IGteTableField, IClone and IPersistStream, and every call is an extern that the runtime
 * forwards to the native object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// The CoClass attribute lets `new GteTableField()` create GteTableFieldClass.
  /// </summary>
  [ComImport]
  [CoClass(typeof (GteTableFieldClass))]
  [Guid("4DCD25D0-A68B-4DC8-B1B2-223855A9104A")]
  public interface GteTableField : IGteTableField
  {
  }

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("B6490682-806B-4F1E-A5C8-1476A2C24BDE")]
  public class GteTableFieldClass : GteTableField, IGteTableField, IClone, IPersist, IPersistStream
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    /// <summary>
    /// Load and Save read and write through the esriSystem IStream supplied by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

    /// <summary>
    /// fClearDirty is passed as an int, so any nonzero value counts as true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
  }
}
