/*
 * Declares a COM interface with one call. The call takes a path and a window handle and returns an
 * IWorkspaceName for the connection properties. The runtime dispatches it through the object's
 * vtable.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("02DDEFE3-468D-456D-A862-53296B590988")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRemoteDatabaseWorkspaceFactory2
	{
		/// <summary>
		/// The window handle travels as a 32-bit int under the OLE_HANDLE alias, and the path goes
		/// out as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWorkspaceName EditGeodatabaseConnectionProperties([MarshalAs(UnmanagedType.BStr), In] string PathName, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
	}
}
