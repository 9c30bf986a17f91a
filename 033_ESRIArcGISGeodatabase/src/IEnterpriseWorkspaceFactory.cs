/*
 * Declares a COM interface that opens a workspace from a property set of connection properties,
 * supplying either a new password or a new license path.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("B871B848-7B8F-4AEF-BD4D-EC3AEFE76EBF"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnterpriseWorkspaceFactory
	{
		/// <summary>
		/// hWnd is an OLE_HANDLE carried as a 32-bit int, and the string arguments travel as BSTRs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IWorkspace OpenWithNewPassword([MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE")] [In] int hWnd, [MarshalAs(UnmanagedType.BStr), In] string newPassword);

		[return: MarshalAs(UnmanagedType.Interface)]
		IWorkspace OpenWithNewLicense([MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE")] [In] int hWnd, [MarshalAs(UnmanagedType.BStr), In] string newLicensePath);
	}
}
