// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Creatable COM class that opens, creates, copies and moves toolbox workspaces through
    /// IWorkspaceFactory. Every method is extern with InternalCall, so calls go straight to the COM
    /// object and there is no managed body to change. A workspace is identified either by a
    /// connection IPropertySet or by a file or directory path.
    /// </summary>
    [ComImport, Guid("7B5CEE9C-930D-4EF2-B6BF-32A0C915D468"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ToolboxWorkspaceFactoryClass : ToolboxWorkspaceFactory, IWorkspaceFactory
    {
        /// <summary>
        /// hWnd is an OLE_HANDLE window handle carried as an int; Open, OpenFromFile and Create
        /// each take one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace Open([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Returns an IWorkspaceName rather than an opened IWorkspace, and needs a parent directory
        /// and a name besides the connection properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspaceName Create([In, MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// ContainsWorkspace and GetWorkspaceName both examine a parent directory together with an
        /// IFileNames list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspaceName GetWorkspaceName([In, MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID GetClassID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Returns the connection IPropertySet read from a file, the same type Open accepts as
        /// ConnectionProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Reports success as a bool, and the copy's name arrives in the out parameter
        /// workspaceNameCopy; Move returns only the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Copy([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Move([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)] string destinationFolder);
        public virtual extern esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Written as a method because it takes the plural argument, and C# cannot declare a named
        /// property with parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WorkspaceDescription(bool plural);
    }
}
