/*
 * Extends IWorkspaceDomains with a CanDeleteDomain check, a Domains enumeration and AlterDomain.
 * The interface is IUnknown-based, so the base members are declared again. Together with the new
 * members, their order defines this interface's vtable, and moving any member shifts every slot
 * after it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("56A5E6D4-01C6-11D4-A057-00C04F6BDD84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceDomains2 : IWorkspaceDomains
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddDomain([MarshalAs(UnmanagedType.Interface), In] IDomain Domain);
        /// <summary>
        /// IndexerName gives the bool indexer the name CanDeleteDomain. C# callers write
        /// obj[domainName] to ask about a domain by its name.
        /// </summary>
        [DispId(0x60020001), IndexerName("CanDeleteDomain")]
        bool this[[In, MarshalAs(UnmanagedType.BStr)] string DomainName] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDomain([MarshalAs(UnmanagedType.BStr), In] string DomainName);
        [DispId(0x60020003)]
        IEnumDomain Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDomain get_DomainByName([MarshalAs(UnmanagedType.BStr), In] string DomainName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumDomain get_DomainsByFieldType([In] esriFieldType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDomain([In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);
    }
}
