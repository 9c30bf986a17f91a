/*
 * Declares a COM interface, identified by its GUID, for a workspace factory object that opens,
 * creates, inspects, copies and moves workspaces; each call goes straight to the native
 * implementation. The interface is IUnknown-based, so the runtime binds each member to a vtable
 * slot by declaration order, and members must not be reordered, inserted or removed. Strings cross
 * as BSTRs and object arguments as COM interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

        [ComImport()]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        [Guid("D29CD15F-3014-11D4-8141-00C04F686238")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IWorkspaceFactory2 : IWorkspaceFactory {
            
    /// <summary>
    /// The hWnd argument is a window handle carried as a 32-bit int under the OLE_HANDLE alias.
    /// </summary>
    IWorkspace Open(
                [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties,
                [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

    IWorkspace OpenFromFile(
                [In, MarshalAs(UnmanagedType.BStr)] string fileName,
                [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

    IWorkspaceName Create(
                [In, MarshalAs(UnmanagedType.BStr)] string parentDirectory,
                [In, MarshalAs(UnmanagedType.BStr)] string Name,
                [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties,
                [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

    bool ContainsWorkspace(
                [In, MarshalAs(UnmanagedType.BStr)] string parentDirectory,
                [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

    IWorkspaceName GetWorkspaceName(
                [In, MarshalAs(UnmanagedType.BStr)] string parentDirectory,
                [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

    UID GetClassID();

    bool IsWorkspace(
                [In, MarshalAs(UnmanagedType.BStr)] string fileName);

    IPropertySet ReadConnectionPropertiesFromFile(
                [In, MarshalAs(UnmanagedType.BStr)] string fileName);

            /// <summary>
            /// IndexerName exposes this indexer as WorkspaceDescription to COM and other languages,
            /// while C# callers write factory[plural] and get the string back as a BSTR.
            /// </summary>
            [IndexerName("WorkspaceDescription")]
            [DispId(1610678280)]
            string this[[In] bool plural] {
            [return: MarshalAs(UnmanagedType.BStr)] get; }
            
            [DispId(1610678281)]
            esriWorkspaceType WorkspaceType {
            get; }
            
    /// <summary>
    /// Besides the bool result, the native side hands back the copied workspace's name through the
    /// out parameter workspaceNameCopy.
    /// </summary>
    bool Copy(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName,
                [In, MarshalAs(UnmanagedType.BStr)] string destinationFolder,
                [Out, MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

    bool Move(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName,
                [In, MarshalAs(UnmanagedType.BStr)] string destinationFolder);

    IWorkspace OpenFromString(
                [In, MarshalAs(UnmanagedType.BStr)] string connectStr,
                [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

    }

}
