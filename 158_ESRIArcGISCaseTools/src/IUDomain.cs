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
    /// One domain entry holding two geodatabase IDomain objects, DomainDefinition and
    /// ExistingDomain, plus an ID and a Name. Each of these is read-only here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0E81FD67-BB84-44B4-950A-28F44E6F2EBD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUDomain
    {
        ESRI.ArcGIS.Geodatabase.IDomain DomainDefinition { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Geodatabase.IDomain ExistingDomain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ID and Name are separate keys; IUDomains offers a lookup by each, so either string leads
        /// back to this entry.
        /// </summary>
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
