// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// IUnknown COM interface in which every member except Disconnect carries a bIsAdminWorkspace
	/// flag.
	/// </summary>
	[ComImport]
	[Guid("12074C1C-17EB-408E-9F93-64C4EE516B39")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTableCache
	{
		/// <summary>
		/// Returns a VARIANT_BOOL for the given workspace and flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] bool Validate([In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] bool bIsAdminWorkspace);

		/// <summary>
		/// The table name goes in as a BSTR, and the result is an ITable interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] ITable GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTableName, [In] bool bIsAdminWorkspace);

		/// <summary>
		/// AddTableName and AddDatasetName both take an IDatasetName and the flag; only the method
		/// called differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddTableName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipTableName, [In] bool bIsAdminWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddDatasetName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName, [In] bool bIsAdminWorkspace);

		/// <summary>
		/// Mirrors GetTable but returns an IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IDataset GetDataset([In][MarshalAs(UnmanagedType.BStr)] string sDatasetName, [In] bool bIsAdminWorkspace);

		/// <summary>
		/// Takes no arguments, not even the admin flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Disconnect();

	}
}
