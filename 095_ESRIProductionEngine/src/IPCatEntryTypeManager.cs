/*
 * Declares the COM interface for the native manager that looks up, creates and deletes PCat entry
 * types, after the same identity, storage, lifecycle and table-maintenance members as the
 * relationship manager. Lookups return either one IPCatEntryType or an IPCatEntryTypeCollection,
 * filtered by class version and optionally by entry level. Member order fixes the vtable slots, so
 * it must not change.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// The Guid must match the native interface, because the runtime uses it for QueryInterface
	/// when a COM object is cast to this type.
	/// </summary>
	[ComImport]
	[Guid("2DF44B75-9FAF-4492-8BBB-A2B43A3B0582")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntryTypeManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)]
		tagCDBVersionData Version { get; }
		[DispId(1610678274)]
		string Name { [return:MarshalAs(UnmanagedType.BStr)] get;}

		void Store();

		void Cancel();

		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		void Shutdown();

		void Refresh([In] bool bRecycle);

		void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void Reinitialize();

		[DispId(1610678284)]
		string SolutionName { [return:MarshalAs(UnmanagedType.BStr)] get;}

		[DispId(1610743808)]
		string LastMod { [return:MarshalAs(UnmanagedType.BStr)] get;}

		[DispId(1610743809)]
		bool IsEditable { get; }

		void Clear();

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryType GetEntryType([In][MarshalAs(UnmanagedType.Interface)] UID pUID);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryTypeCollection GetAll();

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryTypeCollection GetRelatedEntryTypes([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

		/// <summary>
		/// Narrows GetRelatedEntryTypes by an added pcatEntryLevel value, which crosses the
		/// boundary as its underlying integer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryTypeCollection GetRelatedEntryTypesByLevel([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In] pcatEntryLevel ePCatEntryLevel);

		/// <summary>
		/// Takes the name, description, level and class version in one call, and the returned entry
		/// type exposes the last two as the settable EntryLevel and ClassVersion properties.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryType CreateEntryType([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] pcatEntryLevel ePCatEntryLevel, [In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

		void DeleteEntryType([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType);
	}
}
