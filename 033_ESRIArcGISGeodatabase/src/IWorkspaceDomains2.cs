/*
 * Extends IWorkspaceDomains with a deletability check per domain name, a list of all domains, and
 * AlterDomain. Base members are redeclared with new and interleaved with the additions, because
 * this interface's native vtable is laid out in exactly this declaration order, which must not be
 * changed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("56A5E6D4-01C6-11D4-A057-00C04F6BDD84")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IWorkspaceDomains2 : IWorkspaceDomains
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    new int AddDomain([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    /// <summary>
    /// IndexerName exposes this indexer as CanDeleteDomain to languages and COM clients that call
    /// it by name; it takes a domain name as a BSTR and returns a bool.
    /// </summary>
    [DispId(1610678273)]
    [IndexerName("CanDeleteDomain")]
    bool this[[In][MarshalAs(UnmanagedType.BStr)] string DomainName]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DeleteDomain([In][MarshalAs(UnmanagedType.BStr)] string DomainName);

    /// <summary>
    /// Returns an enumerator over the workspace's domains without the field-type filter used by
    /// get_DomainsByFieldType.
    /// </summary>
    [DispId(1610678275)]
    IEnumDomain Domains
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDomain get_DomainByName([In][MarshalAs(UnmanagedType.BStr)] string DomainName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumDomain get_DomainsByFieldType([In] esriFieldType Type);

    /// <summary>
    /// Placed last, after every redeclared base member, so it binds to the final native slot of
    /// this interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AlterDomain([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);
}
