/*
 * Declares COM calls for adding, deleting and looking up domains in a workspace, either by name or
 * by esriFieldType. Names cross as BSTRs and results come back as COM interfaces.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D80957F0-8883-11D2-AABB-00C04FA37B82"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceDomains
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddDomain([In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDomain([MarshalAs(UnmanagedType.BStr), In] string DomainName);
        /// <summary>
        /// This is exposed as a plain method because the property takes an argument. Callers pass
        /// the domain name where an index would go.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDomain get_DomainByName([MarshalAs(UnmanagedType.BStr), In] string DomainName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumDomain get_DomainsByFieldType([In] esriFieldType Type);
    }
}
