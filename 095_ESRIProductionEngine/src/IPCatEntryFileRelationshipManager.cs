/*
 * Declares the COM contract through which .NET code drives a native manager of links between PCat
 * entries and CKB files. Members for identity, version, storage and table setup come first,
 * followed by lookups that return one relationship or a collection, then create and delete calls.
 * The interface is imported as IUnknown-based, so the runtime calls each member by its slot in
 * declaration order, and inserting, removing or reordering a member would send every later call to
 * the wrong native method.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComImport with this Guid makes the runtime query the native object for this interface
	/// identifier when it is cast, so a mismatched Guid makes the cast fail with
	/// InvalidCastException.
	/// </summary>
	[ComImport]
	[Guid("00E619B3-6446-450B-BC9E-0B4C8C29F7FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntryFileRelationshipManager : ICDBRelationshipManager
	{
		[DispId(1610678272)]
		string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)]
		tagCDBVersionData Version { get; }
		[DispId(1610678274)]
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// These void methods hide the native HRESULT, so a failure code surfaces as an exception
		/// such as COMException rather than as a return value.
		/// </summary>
		void Store();

		void Cancel();

		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		void Shutdown();

		/// <summary>
		/// The bool is marshaled with the default four-byte Win32 BOOL layout, so any nonzero
		/// native value reads as true.
		/// </summary>
		void Refresh([In] bool bRecycle);

		/// <summary>
		/// Unlike RemoveTables, creation and upgrade also take a configuration-keyword string
		/// marshaled as a BSTR; all three pass the workspace and an IGPMessages object as COM
		/// interface pointers.
		/// </summary>
		void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		void Reinitialize();

		[DispId(1610678284)]
		string SolutionName { [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743808)]
		string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743809)]
		bool IsEditable { get; }

		void Clear();

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationship GetRelationship([In][MarshalAs(UnmanagedType.Interface)] UID ipUID);

		/// <summary>
		/// Takes both ends of the link and yields a single relationship, whereas the by-entry and
		/// by-CKB-file lookups below return a collection.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationship GetRelationshipByEntryAndFile([In][MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationshipCollection GetAll();

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationshipCollection GetRelationshipsByEntry([In][MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationshipCollection GetRelationshipsByCKBFile([In][MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationship CreateEntryFileRelationship([In][MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);

		void DeleteEntryFileRelationship([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryFileRelationship ipRelationship);

		/// <summary>
		/// Keyed by a UID instead of an IPCatEntry object, so a caller holding only the identifier
		/// can query without the entry itself.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationshipCollection GetRelationshipsByEntryID([In][MarshalAs(UnmanagedType.Interface)] UID ipEntryID);
	}
}
