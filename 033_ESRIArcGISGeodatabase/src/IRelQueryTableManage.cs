/*
 * Exposes an existing COM interface with one method that is told of a version change.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("C27587AB-AB36-4203-B9BD-D7906CF27B7C")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRelQueryTableManage
	{
		/// <summary>
		/// It receives two IVersion objects and an enumeration of table version changes, all passed
		/// in as interface pointers.
		/// </summary>
		void VersionChanged([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVersion selectedWorkspace, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVersion targetVersion, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnumTableVersionChanges tablesRequiringMapEventFiring);
	}

}
