/*
 * Wraps a COM property set of named values. Names cross as BSTRs, while values and whole arrays of
 * names or values cross as VARIANTs. IPropertySet gets the public methods and IPropertySet2 gets
 * explicit copies, so either interface reaches the same COM object state. That state can also be
 * saved to a stream, cloned and compared.
 */
namespace ESRI.ArcGIS.esriSystem
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, ClassInterface((short) 0), Guid("588E5A11-D09B-11D1-AA7C-00C04FA33A15"), TypeLibType((short) 2)]
  public class PropertySetClass : PropertySet, IPropertySet, IPropertySet2, IPersist, IPersistStream, IClone
  {
    /// <summary>
    /// The value under Name arrives as a VARIANT converted to object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// names goes in as one VARIANT, so several names travel as one array-valued object. Values
    /// comes back as one out VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
    /// <summary>
    /// Both parameters are out VARIANTs, and the call takes no input.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object Values);
    /// <summary>
    /// Compares against another IPropertySet. IsEqualNoCase below takes the same argument type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Count is declared only as explicit read-only properties, one per interface, so it must be
    /// read through an IPropertySet or IPropertySet2 reference, not through the class.
    /// </summary>
    extern int IPropertySet2.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    extern int IPropertySet.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// These explicit members repeat the public signatures so IPropertySet2 has its own slots, and
    /// calls through an IPropertySet2 reference land here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IPropertySet2.GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object Values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IPropertySet2.IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqualNoCase([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    /// <summary>
    /// Here the public GetClassID serves IPersist and this explicit one serves IPersistStream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    /// <summary>
    /// fClearDirty is an int used as an OLE BOOL, where nonzero clears the dirty state after
    /// saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Clone returns the copy typed as IClone.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
    /// <summary>
    /// This IsEqual takes an IClone and overloads the IsEqual that takes an IPropertySet, and C#
    /// picks between them by the argument's static type. Passing a PropertySetClass variable
    /// matches both equally, which is a compile-time ambiguity unless it is cast to one interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    /// <summary>
    /// IsIdentical is a separate call from IsEqual and also takes an IClone.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
  }
}
