/*
 * Gives managed code a creatable COM workspace factory. Callers open a workspace from a property
 * set, a file or a connection string, create or locate one in a directory, and copy or move it.
 * Every member is an InternalCall extern forwarded to the native object. Most operations are
 * declared twice with the same signature: once public virtual and once as an explicit
 * IWorkspaceFactory2 member. A class reference therefore binds the public member, and an
 * IWorkspaceFactory2 reference binds the explicit one. WorkspaceType and the workspace description
 * exist only as explicit members, and OpenFromString only as a public one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with this Guid lets new create the native factory, and FCanCreate marks it as
	/// creatable.
	/// </summary>
	[Guid("13BA0A70-7FE3-4A24-BB0B-750B44E72AD6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PlugInWorkspaceFactoryClass : PlugInWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2
	{
		#region PlugInWorkspaceFactory Members

		/// <summary>
		/// The connection settings come in as an IPropertySet. hWnd is a parent window handle
		/// passed as an int under the OLE_HANDLE alias.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// OpenFromFile takes a path as a BSTR instead of a property set, and it uses the same
		/// window handle argument as Open.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Create returns an IWorkspaceName for the new workspace rather than an opened IWorkspace.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// ContainsWorkspace and GetWorkspaceName both take a parent directory plus an IFileNames
		/// list, so the two can be called with the same arguments, first to test and then to get
		/// the name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		/// <summary>
		/// GetClassID here returns a UID interface, not a Guid through an out parameter as the
		/// persistence GetClassID does.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern UID GetClassID();

		/// <summary>
		/// IsWorkspace tests a path, so a caller can check a file before handing it to
		/// OpenFromFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// The result is the same IPropertySet type that Open accepts as ConnectionProperties.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Copy reports success as a bool and returns the name of the copy through an out
		/// parameter. Move returns only the bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		/// <summary>
		/// The explicit IWorkspaceFactory2 members repeat the public signatures, so calls through
		/// that interface route here instead.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IWorkspace IWorkspaceFactory2.Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IWorkspace IWorkspaceFactory2.OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IWorkspaceName IWorkspaceFactory2.Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IWorkspaceName IWorkspaceFactory2.GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern UID IWorkspaceFactory2.GetClassID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IPropertySet IWorkspaceFactory2.ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// The bool argument chooses the singular or plural form of the description.
		/// IWorkspaceFactory gets the same text through the get_WorkspaceDescription method at the
		/// end of the class.
		/// </summary>
		extern string IWorkspaceFactory2.this[[In] bool plural]
		{
			[return:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// WorkspaceType has no public form and is read only through IWorkspaceFactory2, or through
		/// the IWorkspaceFactory getter below.
		/// </summary>
		extern esriWorkspaceType IWorkspaceFactory2.WorkspaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		/// <summary>
		/// OpenFromString takes a single connection string in place of a property set or file path,
		/// and it has no explicit counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)] string connectStr, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		#endregion
	    /// <summary>
	    /// These IWorkspaceFactory members are explicit, so they are reached only through an
	    /// IWorkspaceFactory reference.
	    /// </summary>
	    extern esriWorkspaceType ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern string ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
	}
}
