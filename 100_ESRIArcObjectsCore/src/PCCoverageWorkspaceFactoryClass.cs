/*
 * Exposes a native COM workspace factory to managed code as a class whose members are all extern
 * InternalCall stubs, so the runtime forwards each call to the COM object created from the class
 * GUID and no managed code runs. A caller can open a workspace from a property set, a file path or
 * a connection string. It can also get IWorkspaceName values from Create, GetWorkspaceName and
 * Copy rather than opened workspaces. The public virtual methods and the explicit
 * IWorkspaceFactory2 versions take the same arguments with the same marshaling and forward to the
 * same native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// The GUID is the class identifier that COM activation receives when this ComImport class is
    /// constructed with new; a different GUID would bind the wrapper to a different native class.
    /// </summary>
    [Guid("6DE812D2-9AB6-11D2-B0D7-0000F8780820")]
    [ComImport]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    public class PCCoverageWorkspaceFactoryClass : PCCoverageWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2
    {

        /// <summary>
        /// The workspace is described by a property set passed as an interface pointer; hWnd is a
        /// window handle carried as a 32-bit integer through the OLE_HANDLE alias, and both
        /// arguments are in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)]IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        /// <summary>
        /// Same result type as Open, but the workspace is located by a path, which crosses into
        /// native code as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        /// <summary>
        /// The result is an IWorkspaceName for the workspace built under parentDirectory with the
        /// given Name, not an opened IWorkspace, so getting an IWorkspace from it is a further
        /// step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)]string Name, [In][MarshalAs(UnmanagedType.Interface)]IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        /// <summary>
        /// Tests the IFileNames list against parentDirectory; the bool result crosses the COM
        /// boundary as VARIANT_BOOL, which is the default marshaling for bool on COM methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)]IFileNames FileNames);
        /// <summary>
        /// Takes the same two arguments as ContainsWorkspace but returns a name object for what
        /// they describe rather than a yes or no answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)]IFileNames FileNames);
        /// <summary>
        /// The class identifier comes back wrapped in a UID interface object, not as a System.Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID GetClassID();
        /// <summary>
        /// Checks a single path, whereas ContainsWorkspace takes a directory plus a list of file
        /// names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)]string FileName);
        /// <summary>
        /// Reads connection properties from a file without opening anything and returns them as the
        /// same IPropertySet type that Open takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
        /// <summary>
        /// Success is reported through the bool result, and the name of the new copy comes back
        /// through the out parameter, which is only written by native code and never marshaled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Copy([In][MarshalAs(UnmanagedType.Interface)]IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)]string destinationFolder, [MarshalAs(UnmanagedType.Interface)]out IWorkspaceName workspaceNameCopy);
        /// <summary>
        /// Unlike Copy, hands back no name for the workspace at its new location, only the bool
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Move([In][MarshalAs(UnmanagedType.Interface)]IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)]string destinationFolder);

        /// <summary>
        /// Explicit IWorkspaceFactory2 implementations: C# binds calls made through an
        /// IWorkspaceFactory2 reference to these, while calls on the class type bind to the public
        /// virtual methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWorkspace IWorkspaceFactory2.Open([In][MarshalAs(UnmanagedType.Interface)]IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWorkspace IWorkspaceFactory2.OpenFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWorkspaceName IWorkspaceFactory2.Create([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)]string Name, [In][MarshalAs(UnmanagedType.Interface)]IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWorkspaceFactory2.ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)]IFileNames FileNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWorkspaceName IWorkspaceFactory2.GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)]string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)]IFileNames FileNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern UID IWorkspaceFactory2.GetClassID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWorkspaceFactory2.IsWorkspace([In][MarshalAs(UnmanagedType.BStr)]string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPropertySet IWorkspaceFactory2.ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
        /// <summary>
        /// Parameterized COM property surfaced as a get-only indexer; the plural flag is the only
        /// input and the text returns as a BSTR.
        /// </summary>
        extern string IWorkspaceFactory2.this[[In]bool plural]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Get-only, so a caller can read the workspace type but has no way to set it.
        /// </summary>
        extern esriWorkspaceType IWorkspaceFactory2.WorkspaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWorkspaceFactory2.Copy([In][MarshalAs(UnmanagedType.Interface)]IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)]string destinationFolder, [MarshalAs(UnmanagedType.Interface)]out IWorkspaceName workspaceNameCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWorkspaceFactory2.Move([In][MarshalAs(UnmanagedType.Interface)]IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)]string destinationFolder);

        /// <summary>
        /// Takes one connection string instead of a property set; it has only this public
        /// declaration, with no explicit twin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)]string connectStr, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd);

        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
        /// <summary>
        /// Get-only and forwarded to native code; the global:: qualifier makes the name resolve
        /// from the root namespace, whatever types this namespace declares.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.esriWorkspaceType global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
