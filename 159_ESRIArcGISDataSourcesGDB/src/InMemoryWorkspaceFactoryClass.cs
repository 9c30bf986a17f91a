// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
	/// <summary>
	/// Creatable COM class exposing IWorkspaceFactory and IWorkspaceFactory2 through extern
	/// InternalCall stubs, with no managed logic. Every call is handled by the COM object, and
	/// failing HRESULTs are rethrown as COMExceptions. Open, OpenFromFile and OpenFromString return
	/// workspaces, while Create, GetWorkspaceName, Copy and Move trade in IWorkspaceName values.
	/// ClassInterfaceType.None means COM clients reach the members only through those interfaces,
	/// not a generated class interface.
	/// </summary>
	[Guid("C0BDC92C-C7A9-41EC-BC48-ED3CEB313279")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class InMemoryWorkspaceFactoryClass : InMemoryWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2
	{
		#region InMemoryWorkspaceFactory Members

		/// <summary>
		/// Takes connection settings as an IPropertySet interface pointer and a window handle as an
		/// int aliased to OLE_HANDLE.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Takes a parent directory, a name, a property set and a window handle, and returns an
		/// IWorkspaceName rather than an open workspace.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// The bool answer concerns the given parent directory and IFileNames list, the same inputs
		/// that GetWorkspaceName takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern UID GetClassID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Two results come back: the bool return value and the copy's IWorkspaceName through the
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		/// <summary>
		/// Moves by IWorkspaceName to a destination folder and reports the outcome as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		#endregion
	    public virtual extern esriWorkspaceType WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit member of IWorkspaceFactory, so it is not visible on a variable typed as the
		/// class and needs a cast to the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern string ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
		/// <summary>
		/// IWorkspaceFactory2 presents the description as a bool-keyed, read-only string indexer,
		/// callable only through that interface.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.this[bool plural] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// A third way to open a workspace, this time from a connection string marshaled as a BSTR.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)] string connectStr, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
	}
}
