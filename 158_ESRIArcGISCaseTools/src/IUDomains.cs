// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Collection of IUDomain entries. DomainCount gives the size for positional reads through
    /// get_Domain.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF9B923E-7133-4B23-B958-C24FE0EB62CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUDomains
    {
        int DomainCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDomain get_Domain([In] int Index);
        /// <summary>
        /// Looks a domain up by the string its IUDomain.ID reports. get_DomainByName below does the
        /// same for IUDomain.Name, so a caller holding either key can reach the entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDomain get_DomainByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDomain get_DomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
