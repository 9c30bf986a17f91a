/*
 * Wraps a creatable COM workspace factory. The class is ComImport, so `new` creates the COM object
 * registered under its Guid, and each extern member forwards to that object. Interop marshals
 * strings as BSTRs, and property sets, file-name lists and workspace names as COM interface
 * pointers. Most operations appear twice: once as a public virtual method on the class, and once
 * as an explicit IWorkspaceFactory2 implementation used when the object is held as that interface.
 * The types chain together: ReadConnectionPropertiesFromFile yields the IPropertySet that Open and
 * Create take, and Create and GetWorkspaceName yield the IWorkspaceName that Copy and Move take.
 */
namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// ComImport and the Guid tie the class to a registered COM class. ClassInterfaceType.None
    /// means interop builds no class interface, so COM clients see only the listed interfaces, and
    /// FCanCreate records in type-library terms that the class may be created directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("13BA0A70-7FE3-4A24-BB0B-750B44E72AD6")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class PlugInWorkspaceFactoryClass : ESRI.ArcObjects.Core.PlugInWorkspaceFactory, ESRI.ArcObjects.Core.IWorkspaceFactory, ESRI.ArcObjects.Core.IWorkspaceFactory2 {
        /// <summary>
        /// ConnectionProperties travels as an interface pointer and hWnd as a plain 32-bit int;
        /// ComAliasName only records that COM declares it as OLE_HANDLE and does not change how it
        /// is marshaled. By default, interop turns a failing HRESULT from the COM call into an
        /// exception, so failures arrive as exceptions rather than as return codes.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IWorkspace Open(
                        [System.Runtime.InteropServices.In()] 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IPropertySet ConnectionProperties, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        /// <summary>
        /// Takes a path as a BSTR instead of a property set; the same hWnd rule as Open applies.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IWorkspace OpenFromFile(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName, 
                        [System.Runtime.InteropServices.In()] 
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        /// <summary>
        /// The result is a name value, the same IWorkspaceName type that Copy and Move take, not an
        /// opened IWorkspace.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IWorkspaceName Create(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string Name, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IPropertySet ConnectionProperties, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        /// <summary>
        /// Pairs a parentDirectory with an IFileNames list; GetWorkspaceName takes the same pair,
        /// so the same inputs can be tested here first and then turned into a name.
        /// </summary>
        public virtual extern bool ContainsWorkspace(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IFileNames FileNames);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IWorkspaceName GetWorkspaceName(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IFileNames FileNames);
        
        /// <summary>
        /// The UID comes back as an interface pointer to a UID object, not as a managed Guid.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.UID GetClassID();
        
        /// <summary>
        /// Answers for a single path string, unlike ContainsWorkspace, which works over a directory
        /// plus a file-name list.
        /// </summary>
        public virtual extern bool IsWorkspace(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName);
        
        /// <summary>
        /// The returned IPropertySet is the type that Open and Create accept as
        /// ConnectionProperties, which links a file to those calls.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IPropertySet ReadConnectionPropertiesFromFile(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName);
        
        /// <summary>
        /// Returns a bool and reports the new location through workspaceNameCopy, which interop
        /// fills from the COM out-pointer. If the call throws, the variable must be treated as
        /// unassigned.
        /// </summary>
        public virtual extern bool Copy(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IWorkspaceName WorkspaceName, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string destinationFolder, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        out ESRI.ArcObjects.Core.IWorkspaceName workspaceNameCopy);
        
        /// <summary>
        /// Unlike Copy, Move hands back no new IWorkspaceName, so this call gives the caller no
        /// name for the moved workspace.
        /// </summary>
        public virtual extern bool Move(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IWorkspaceName WorkspaceName, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string destinationFolder);
        
        /// <summary>
        /// From here on, the IWorkspaceFactory2 members are explicit implementations with the same
        /// signatures as the public ones above. They are separate extern slots, so an
        /// IWorkspaceFactory2-typed reference dispatches here, and editing a signature above does
        /// not change these.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.IWorkspace ESRI.ArcObjects.Core.IWorkspaceFactory2.Open(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IPropertySet ConnectionProperties, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.IWorkspace ESRI.ArcObjects.Core.IWorkspaceFactory2.OpenFromFile(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.IWorkspaceName ESRI.ArcObjects.Core.IWorkspaceFactory2.Create(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string Name, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IPropertySet ConnectionProperties, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
        
        extern bool ESRI.ArcObjects.Core.IWorkspaceFactory2.ContainsWorkspace(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IFileNames FileNames);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.IWorkspaceName ESRI.ArcObjects.Core.IWorkspaceFactory2.GetWorkspaceName(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string parentDirectory, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IFileNames FileNames);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.UID ESRI.ArcObjects.Core.IWorkspaceFactory2.GetClassID();
        
        extern bool ESRI.ArcObjects.Core.IWorkspaceFactory2.IsWorkspace(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcObjects.Core.IPropertySet ESRI.ArcObjects.Core.IWorkspaceFactory2.ReadConnectionPropertiesFromFile(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName);
        
        /// <summary>
        /// A read-only indexer that takes a bool named plural and returns a BSTR-marshaled string.
        /// It exists only on IWorkspaceFactory2, so the object must be cast to that interface to
        /// read it.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IWorkspaceFactory2.this[
                        [System.Runtime.InteropServices.In()] 
                        bool plural] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only getter for the esriWorkspaceType value, which is likewise reachable only
        /// through IWorkspaceFactory2.
        /// </summary>
        extern ESRI.ArcObjects.Core.esriWorkspaceType ESRI.ArcObjects.Core.IWorkspaceFactory2.WorkspaceType {
            get;
        }
        
        /// <summary>
        /// The explicit Copy and Move keep the argument order and out parameter of the public
        /// versions: WorkspaceName first, destinationFolder second.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IWorkspaceFactory2.Copy(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IWorkspaceName WorkspaceName, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string destinationFolder, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        out ESRI.ArcObjects.Core.IWorkspaceName workspaceNameCopy);
        
        extern bool ESRI.ArcObjects.Core.IWorkspaceFactory2.Move(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ESRI.ArcObjects.Core.IWorkspaceName WorkspaceName, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string destinationFolder);
        
        /// <summary>
        /// Takes a single connection string as a BSTR in place of a property set or file path. It
        /// has no explicit IWorkspaceFactory2 counterpart here, so it is reached on the class
        /// itself or through whichever listed interface declares it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IWorkspace OpenFromString(
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string connectStr, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
                        int hWnd);
    }
}
