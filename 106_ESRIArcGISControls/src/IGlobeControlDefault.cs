/*
 * Declares a dispatch-only COM interface with three methods whose DispIds (-552, 8, 1) repeat
 * those of AboutBox, Check3dFile and Load3dFile on IGlobeControl, so late-bound calls through
 * either interface resolve to the same members.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.GlobeCore;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// InterfaceIsIDispatch routes calls through IDispatch by DispId, so member order here does not
    /// matter but the DispIds do.
    /// </summary>
    [ComImport, Guid("9240329E-1EDD-428D-AFD6-356313EC9008"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGlobeControlDefault
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552), PreserveSig]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8), PreserveSig]
        bool Check3dFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void Load3dFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
