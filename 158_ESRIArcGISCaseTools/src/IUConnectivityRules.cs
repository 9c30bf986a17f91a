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
    /// Collection of IUConnectivityRule entries that can be read in two ways. ConnectivityRuleCount
    /// gives the size for positional reads through get_ConnectivityRule.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("06C73E6D-3531-4578-823F-84DA69A0F7E3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUConnectivityRules
    {
        int ConnectivityRuleCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUConnectivityRule get_ConnectivityRule([In] int Index);

        /// <summary>
        /// Looks a rule up by the string its IUConnectivityRule.ID reports, instead of by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUConnectivityRule get_ConnectivityRuleByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
