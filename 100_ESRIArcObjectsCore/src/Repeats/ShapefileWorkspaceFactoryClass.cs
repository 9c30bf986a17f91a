/*
 * Exposes a COM workspace factory to managed code. No method has a managed body: the runtime
 * forwards each call to the COM object created from the class's CLSID, passing strings as BSTRs
 * and interface arguments as COM interface pointers. The public virtual members serve calls made
 * on the class or through IWorkspaceFactory. The explicit IWorkspaceFactory2 members receive calls
 * made through that interface, so both sets must keep the same signatures and marshaling.
 * Workspaces come back either opened as IWorkspace or as IWorkspaceName objects, which Copy and
 * Move then take as input.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the CLSID. With ComImport, constructing this class with new asks COM to create
    /// the object registered under it, and FCanCreate marks it as creatable.
    /// ClassInterfaceType.None generates no class interface, so callers reach the object only
    /// through the interfaces listed.
    /// </summary>
    [Guid("A06ADB96-D95C-11D1-AA81-00C04FA33A15")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ShapefileWorkspaceFactoryClass : ShapefileWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2 {
        /// <summary>
        /// Takes the connection settings as a property set and a parent window handle, which
        /// crosses as a plain int under the OLE_HANDLE alias. The returned interface pointer is
        /// wrapped by the runtime, so the caller gets an IWorkspace directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace Open([MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hWnd);
        
        /// <summary>
        /// Same return path as Open, but the workspace is located by a file name sent as a BSTR
        /// instead of by a property set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IWorkspace OpenFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hWnd);
        
        /// <summary>
        /// The location is given as a directory plus a name in two separate BSTRs. The result is a
        /// name object rather than an opened workspace, so a caller that needs IWorkspace has to
        /// open it in a further step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IWorkspaceName Create([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPropertySet ConnectionProperties, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hWnd);
        
        /// <summary>
        /// ContainsWorkspace and GetWorkspaceName take the same inputs, a directory and an
        /// IFileNames list. A caller can therefore test with the first and fetch the name with the
        /// second, using identical arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsWorkspace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFileNames FileNames);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IWorkspaceName GetWorkspaceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFileNames FileNames);
        
        /// <summary>
        /// Returns the class identifier wrapped in a UID object, not the out-Guid form used by the
        /// IPersist members of the renderer and shortcut classes in this namespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UID GetClassID();
        
        /// <summary>
        /// Checks one path and returns only a bool, so a false result carries no reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsWorkspace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        
        /// <summary>
        /// The property set returned here is the same type Open accepts, so reading a file's
        /// settings and opening a workspace from them can be chained.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPropertySet ReadConnectionPropertiesFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        
        /// <summary>
        /// Success comes back as the bool return, and the new name arrives through the out
        /// parameter, which is marshaled back as an interface once the COM call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IWorkspaceName WorkspaceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string destinationFolder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
        
        /// <summary>
        /// Unlike Copy, Move hands back no name for the result. A caller that needs the moved
        /// workspace's name must obtain it again from destinationFolder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Move([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IWorkspaceName WorkspaceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string destinationFolder);
        
        /// <summary>
        /// From here to the WorkspaceType property, the members repeat the public ones as explicit
        /// IWorkspaceFactory2 implementations. They are reachable only through a reference typed as
        /// that interface, and each must keep its public twin's marshaling attributes for both call
        /// paths to behave alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IWorkspace ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Open([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPropertySet ConnectionProperties, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hWnd);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IWorkspace ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.OpenFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hWnd);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IWorkspaceName ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Create([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPropertySet ConnectionProperties, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hWnd);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.ContainsWorkspace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFileNames FileNames);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IWorkspaceName ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.GetWorkspaceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string parentDirectory, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFileNames FileNames);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern UID ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.GetClassID();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.IsWorkspace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.ReadConnectionPropertiesFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string destinationFolder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IWorkspaceName workspaceNameCopy);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Move([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string destinationFolder);
        
        /// <summary>
        /// An indexer standing for a parameterized property. The bool is passed straight to the COM
        /// getter, which returns the string as a BSTR. There is no setter, so the value can only be
        /// read.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.this[[System.Runtime.InteropServices.In] bool plural] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
        }
        
        /// <summary>
        /// A read-only enum from the COM getter. It needs no marshaling attribute because an enum
        /// crosses as its underlying integer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriWorkspaceType ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.WorkspaceType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
        }
        
        /// <summary>
        /// The class has only this one declaration of OpenFromString, so calls through any listed
        /// interface that declares it land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace OpenFromString([MarshalAs(UnmanagedType.BStr), In] string connectStr, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hWnd);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
        /// <summary>
        /// An explicit implementation for IWorkspaceFactory2 does not satisfy IWorkspaceFactory, so
        /// this getter needs its own declaration, paired with get_WorkspaceDescription just above.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.esriWorkspaceType global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
