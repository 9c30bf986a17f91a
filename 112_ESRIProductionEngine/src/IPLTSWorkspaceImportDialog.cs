/*
 * Declares the COM interface, identified by its GUID, through which managed code calls a native
 * object that takes a cancel tracker at Initialize, exposes a geodatabase workspace it can read or
 * replace, and starts and stops listening on request. Each call goes straight to the native
 * implementation.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3BD73B6D-2D16-487F-A3E8-9A9C1CD5CA54"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSWorkspaceImportDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        [DispId(0x60020001)]
        IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartListening();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopListening();
    }
}
