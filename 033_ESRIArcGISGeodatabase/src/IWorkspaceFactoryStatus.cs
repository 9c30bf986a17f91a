/*
 * Declares a COM interface for workspace status: a read-only enumerator of statuses, a call that
 * returns the status for a given workspace, and a call that takes a status object and returns a
 * workspace.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;

        [ComImport()]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("9B90C0B4-6848-4A17-A0A4-708EE05193D6")]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        public interface IWorkspaceFactoryStatus {
            
            [DispId(1610678272)]
            IEnumWorkspaceStatus WorkspaceStatus {
            [return: MarshalAs(UnmanagedType.Interface)] get; }
            
    
    IWorkspaceStatus PingWorkspaceStatus(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    IWorkspace OpenAvailableWorkspace(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceStatus wstatus);

    }

}
