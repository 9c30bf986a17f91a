// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Session manager access for older Reviewer workspaces, whose session tables may sit in a separate
	/// admin workspace.
	/// </summary>
	[ComImport]
	[Guid("6DFDC926-7353-4060-97CC-BF772DBEFA0E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevSessionManagerAdmin
	{
		/// <summary>
		/// This overload takes both the main workspace and a separate admin workspace, plus a user
		/// name. The session ID is a 32-bit int, and bReadOnly travels as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevSession LoadSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties, [In, MarshalAs(UnmanagedType.BStr)] string bstrWorkspaceVersion, [In] bool bReadOnly);
		/// <summary>
		/// This overload omits the admin workspace and the user name. COM has no overloading, so
		/// each LoadSession has its own vtable slot in declaration order, and swapping the two
		/// would send calls to the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevSession LoadSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties, [In, MarshalAs(UnmanagedType.BStr)] string bstrWorkspaceVersion, [In] bool bReadOnly);
		/// <summary>
		/// Takes only the workspace and returns a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsReviewerWorkspaceVersioned([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
	}
}
