/*
 * Wraps a natively implemented table builder as a COM-imported creatable class, in which each
 * member is an extern that the runtime forwards to the underlying object. Through IGteTableBuilder
 * and IGteInteractiveTableBuilder, a caller can report that data content changed, scale settings
 * by x and y factors, and generate an IGteGenericTable for a display with autosize choices for
 * width and height. IClone and IPersistStream copy the builder's native state and store it in a
 * stream.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Inherits both builder interfaces, so an object made with `new GteInteractiveTableBuilder()`
  /// exposes the members of both.
  /// </summary>
  [ComImport]
  [CoClass(typeof (GteInteractiveTableBuilderClass))]
  [Guid("DC450E78-2202-4B0C-8FEB-47754DEC6CEE")]
  public interface GteInteractiveTableBuilder : IGteInteractiveTableBuilder, IGteTableBuilder
  {
  }

  /// <summary>
  /// The class lists both builder interfaces alongside IClone and the persistence interfaces. With
  /// ClassInterfaceType.None, callers reach it only through these interfaces.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("0E887650-EEA5-45A6-BE05-5F84C847741D")]
  public class GteInteractiveTableBuilderClass : GteInteractiveTableBuilder, IGteInteractiveTableBuilder, IGteTableBuilder, IClone, IPersist, IPersistStream
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DataContentChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ScaleSettings([In] double sx, [In] double sy);

    /// <summary>
    /// The table comes back through an out parameter rather than as the return value. Each
    /// dimension pairs a gteAutosizeDimensionType with a double size.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GenerateTable([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [ComAliasName("ESRI.Production.Engine.gteAutosizeDimensionType"), In] gteAutosizeDimensionType nWidthAutosizeType, [In] double dWidth, [ComAliasName("ESRI.Production.Engine.gteAutosizeDimensionType"), In] gteAutosizeDimensionType nHeightAutosizeType, [In] double dHeight, [MarshalAs(UnmanagedType.Interface)] out IGteGenericTable ppGenericTable);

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

    /// <summary>
    /// This explicit IPersistStream version sits beside the public IPersist GetClassID, because
    /// both declare the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
  }
}
