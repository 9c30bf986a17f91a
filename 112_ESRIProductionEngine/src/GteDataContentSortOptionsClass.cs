/*
 * Exposes a natively implemented COM object that holds sort options for data content, as a managed
 * interface plus a creatable class. Every member of the class is an extern, and the runtime
 * forwards each call to that native object, so no sort state is kept on the managed side. Because
 * the empty interface carries a CoClass attribute, `new GteDataContentSortOptions()` creates a
 * GteDataContentSortOptionsClass. Callers then use IGteDataContentSortOptions to manage sort
 * fields, IClone to copy and compare, and IPersist/IPersistStream to save the state to a stream
 * and load it back.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Declares no members of its own. It exists so the CoClass attribute can map construction onto
  /// the class below, while all members come from IGteDataContentSortOptions.
  /// </summary>
  [ComImport]
  [CoClass(typeof (GteDataContentSortOptionsClass))]
  [Guid("86014417-C728-43F3-A56A-E5921813170E")]
  public interface GteDataContentSortOptions : IGteDataContentSortOptions
  {
  }

  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the object
  /// only through the listed interfaces. FCanCreate marks the class as creatable.
  /// </summary>
  [ComImport]
  [Guid("572D11A5-3922-4142-A7A8-C02D72468D73")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class GteDataContentSortOptionsClass : GteDataContentSortOptions, IGteDataContentSortOptions, IClone, IPersist, IPersistStream
  {
    /// <summary>
    /// The SpecialName get_/set_ pair forms an indexed SortAscending property that is read and
    /// written per index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_SortAscending([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_SortAscending([In] int index, [In] bool ascending);

    /// <summary>
    /// Field names are marshalled as BSTRs, and the ascending flag is passed with each field as it
    /// is added or inserted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddSortField([MarshalAs(UnmanagedType.BStr), In] string fieldName, [In] bool ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertSortField([In] int index, [MarshalAs(UnmanagedType.BStr), In] string fieldName, [In] bool ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveSortField([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllSortFields();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FindSortField([MarshalAs(UnmanagedType.BStr), In] string fieldName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SwapSortFields([In] int index1, [In] int index2);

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
    /// This explicit IPersistStream implementation sits beside the public GetClassID from IPersist,
    /// because both interfaces declare the same signature.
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
