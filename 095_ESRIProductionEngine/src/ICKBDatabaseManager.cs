/*
 * Declares a COM interface that the runtime imports rather than .NET implementing it, through
 * which managed code creates, looks up, lists and deletes ICKBDatabase objects and manages their
 * backing tables. Each call is forwarded to the native object's vtable, so the order of the
 * declared members fixes which native slot each call reaches. The block from ID through
 * Reinitialize matches ICKBDatasetManager member for member, with the same DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// The runtime queries the native object for this Guid when a reference is cast to this
	/// interface, so a value that differs from the native interface identifier makes that cast
	/// fail.
	/// </summary>
	[Guid("CEA7C458-EEDF-4920-907A-58D38ED598EE")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICKBDatabaseManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678273)]
		tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610678274)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// No member carries PreserveSig, so a failing HRESULT from the native call surfaces as an
		/// exception, and a declared return value is the native out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		/// <summary>
		/// bRecycle is a plain bool, which COM interop marshals as VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);

		/// <summary>
		/// CreateTables and UpgradeTables take the same workspace, configuration keyword string and
		/// message sink, while RemoveTables takes no keyword string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateTables(
			[In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace,
			[In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords,
			[In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpgradeTables(
			[In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace,
			[In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords,
			[In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveTables(
			[In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace,
			[In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reinitialize();

		[DispId(1610678284)]
		string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743808)]
		string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743809)]
		bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// Connection details travel as an IPropertySet interface pointer beside the
		/// ckbConnectionType value, and the new entry comes back as an ICKBDatabase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatabase CreateDatabase(
			[In][MarshalAs(UnmanagedType.BStr)] string sName,
			[In][MarshalAs(UnmanagedType.BStr)] string sDescription,
			[In] ckbConnectionType eDatabaseType,
			[In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipConnectionInfo,
			[In][MarshalAs(UnmanagedType.Interface)] ICKBFile ipDatabase);

		/// <summary>
		/// There are two single-item lookups, one keyed by UID and one by IPCatInstance, and
		/// DeleteDatabase and DeleteDatabaseByInstance mirror them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatabase GetDatabase([In][MarshalAs(UnmanagedType.Interface)] UID ipUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatabase GetDatabaseByInstance([In][MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);

		/// <summary>
		/// Returns every entry as an ICKBDatabaseCollection instead of a single ICKBDatabase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatabaseCollection GetAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDatabase([In][MarshalAs(UnmanagedType.Interface)] ICKBDatabase ipCKBDatabase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDatabaseByInstance([In][MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
	}
}
