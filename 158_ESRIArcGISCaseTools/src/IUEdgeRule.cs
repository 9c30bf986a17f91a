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
    /// Edge rule joining two edge subtypes. FromEdgeSubtype and ToEdgeSubtype give the two edges,
    /// Junctions enumerates junction subtypes, and DefaultJunction returns a single IUSubtype.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF4228A8-F2B6-40B2-9E56-70F065D17EF5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUEdgeRule
    {
        IUSubtype FromEdgeSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IUSubtype ToEdgeSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Junctions is an IEnumUSubtype cursor whose position is held by the COM object, so a
        /// caller must Reset it before walking it a second time.
        /// </summary>
        IEnumUSubtype Junctions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IUSubtype DefaultJunction { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
