/*
 * Wraps a creatable COM coclass that takes IPersist objects in through Add, hands them out by int
 * index from GetItem, reports Count, and offers Clear. It also implements IPersist and
 * IPersistStream, so it can be written to and loaded from an IStream. It implements IClone for
 * copying and comparison, and ISupportErrorInfo for error reporting. Every member is extern and
 * forwarded by the runtime to the unmanaged object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("83231949-D4C3-4AC4-8C7C-9DDDECE787D7")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class StorableArrayClass : StorableArray, IStorableArray, ISupportErrorInfo, IPersist, IPersistStream, IClone
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IPersist ipPersist);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Clear();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPersist GetItem([In] int intIndex);

    /// <summary>
    /// This method returns void, so the runtime consumes the HRESULT. A failure code becomes an
    /// exception, and any success code returns normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

    /// <summary>
    /// GetClassID appears twice because IPersist and IPersistStream both declare it. The explicit
    /// IPersistStream version keeps the two interface slots separate, and per the COM contract each
    /// writes the coclass CLSID into the out Guid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IPersistStream.GetClassID(out Guid pClassID);

    /// <summary>
    /// IsDirty returns void, so only failure HRESULTs are visible to .NET callers, as exceptions.
    /// Success codes return normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

    /// <summary>
    /// fClearDirty is an int that carries a COM BOOL. Per IPersistStream, a nonzero value asks the
    /// object to clear its dirty state after the write.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// _ULARGE_INTEGER is the esriSystem interop struct for an unsigned 64-bit size. Per
    /// IPersistStream, it receives the upper bound on the bytes that Save would write.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    /// <summary>
    /// Clone returns the copy typed as IClone. Assign, IsEqual and IsIdentical each take another
    /// IClone as their source or comparand.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
