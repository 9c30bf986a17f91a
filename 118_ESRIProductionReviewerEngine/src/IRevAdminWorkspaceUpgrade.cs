/*
 * Declares a COM interface that takes a pair of workspaces for an upgrade call and a rollback
 * call. Progress and output go through the geoprocessing messages object, and the upgrade call
 * also receives an ITrackCancel.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is IUnknown-based, member order fixes the vtable layout and must not
    /// change.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("5C99B037-8E81-44AA-8311-D4BFD6AE903C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IRevAdminWorkspaceUpgrade
    {
        /// <summary>
        /// The two version and keyword strings are marshaled as BSTRs. The bool result and any
        /// messages added to ipGPMessages are how the native side reports back, and a failing
        /// HRESULT becomes a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace ipReviewerWorkspace, [MarshalAs(UnmanagedType.Interface), In] IWorkspace ipAdminWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeyword, [MarshalAs(UnmanagedType.BStr), In] string bstrCurrentRevWksVersion, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Takes the same two workspaces and messages object as Upgrade but no cancel tracker and
        /// no strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackUpgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace ipReviewerWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    }
}
