// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// RevResourceSummaryCollection has a getter and a setter, which take two slots, getter first.
    /// ResultsContext's getter takes the third slot and needs no MarshalAs because it returns an
    /// int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF53369F-24E2-47E6-B83D-D135BE8CFF3C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheckRunInfo
    {
        IRevResourceSummaryCollection RevResourceSummaryCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        int ResultsContext { get; }
    }
}
