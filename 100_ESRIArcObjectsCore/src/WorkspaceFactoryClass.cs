/*
 * Wraps a COM class, created from its GUID, that opens, creates, finds, copies and moves
 * workspaces through IWorkspaceFactory and IWorkspaceFactory2. Each member is an extern call that
 * the runtime forwards to the native object, which keeps all state. The public members serve
 * IWorkspaceFactory, and a second, explicit set serves IWorkspaceFactory2, so which declaration is
 * used depends on the reference's interface type; both reach the same native object. Failing
 * HRESULTs surface as exceptions.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("FBF5715D-A05D-11D4-A64C-0008C711C8C1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkspaceFactoryClass : WorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2
	{
		/// <summary>
		/// hWnd is marshaled as a plain 32-bit int; ComAliasName only records the OLE_HANDLE alias
		/// in metadata and does not change marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Returns an IWorkspaceName, not an IWorkspace, so a caller that wants the workspace
		/// itself needs a further call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// ContainsWorkspace and GetWorkspaceName both take a parent directory as a BSTR plus an
		/// IFileNames collection passed as one interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);

		/// <summary>
		/// Returns the class id wrapped in a UID object, unlike the out Guid that the
		/// IPersist-style GetClassID in the other classes uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID GetClassID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Returns a bool and hands the new name back through workspaceNameCopy, which is not
		/// marked In and so only flows back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		/// <summary>
		/// Explicit IWorkspaceFactory2 versions of the same operations; a call made through an
		/// IWorkspaceFactory2 reference lands here and not on the public members above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory2.Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory2.OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory2.Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory2.GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern UID IWorkspaceFactory2.GetClassID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPropertySet IWorkspaceFactory2.ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// An indexer with a bool argument, so IWorkspaceFactory2 callers read the text as
		/// factory[plural]; the ESRI.ArcGIS.Geodatabase version below exposes the same getter as a
		/// get_WorkspaceDescription(plural) method.
		/// </summary>
		extern string IWorkspaceFactory2.this[[In] bool plural]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Get-only here and in the ESRI.ArcGIS.Geodatabase implementation below, so the type can
		/// be read but never set through this class.
		/// </summary>
		extern esriWorkspaceType IWorkspaceFactory2.WorkspaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Same shape as the public Copy: the bool result and workspaceNameCopy both come back from
		/// the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		/// <summary>
		/// Public and not explicit, so it can be called directly on a WorkspaceFactoryClass
		/// reference; connectStr crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)] string connectStr, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
        /// <summary>
        /// Explicit for the ESRI.ArcGIS.Geodatabase interface, so only a reference of that
        /// library's IWorkspaceFactory type reaches this getter and the description method above.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.esriWorkspaceType global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
