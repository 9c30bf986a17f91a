// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Stores IDomain objects under a name and returns them by name or by position, through vtable
    /// slots taken in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B6D64592-12C2-4725-9CCA-6A19F69F6463"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSJoinedRowDomains
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Name crosses as a BSTR and pDomain as an interface pointer; GetDomain looks a domain up
        /// by the same Name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDomain pDomain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetDomain([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Reads by position rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int index);
    }
}
