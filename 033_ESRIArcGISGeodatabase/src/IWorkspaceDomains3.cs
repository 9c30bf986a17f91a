/*
 * Extends IWorkspaceDomains2 by appending AlterDomainWithName, which takes a domain plus the name
 * it had before. Every inherited member is redeclared with new in the same order as in
 * IWorkspaceDomains2, so the first seven native slots line up with that interface and the new
 * method takes the eighth.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("7FD9B83C-76C0-4998-B9D3-AFE9600B5D36")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IWorkspaceDomains3 : IWorkspaceDomains2
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    new int AddDomain([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    /// <summary>
    /// new hides the IWorkspaceDomains2 indexer with the same name, DispId and signature, so a call
    /// made through this interface binds to this interface's own slot.
    /// </summary>
    [DispId(1610678273)]
    [IndexerName("CanDeleteDomain")]
    new bool this[[In][MarshalAs(UnmanagedType.BStr)] string DomainName]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DeleteDomain([In][MarshalAs(UnmanagedType.BStr)] string DomainName);

    [DispId(1610678275)]
    new IEnumDomain Domains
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

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void AlterDomain([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    /// <summary>
    /// oldDomainName is passed separately from the domain object, so the native side can find the
    /// stored domain under its previous name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AlterDomainWithName([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain, [In][MarshalAs(UnmanagedType.BStr)] string oldDomainName);
}
