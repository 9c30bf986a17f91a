/*
 * Declares the COM interface that creates, finds and deletes ICKBDataset objects and manages their
 * tables. Datasets are reached three ways: by UID, by ICKBModelVersion, or by a parent feature
 * dataset, and there are matching delete calls for the last two. Single-item lookups return
 * ICKBDataset and group lookups return ICKBDatasetCollection. The block from ID through
 * Reinitialize matches ICKBDatabaseManager member for member, with the same DispIds.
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
	/// The runtime uses this Guid to query the native object when a reference is cast to this
	/// interface, and a mismatch makes the cast fail.
	/// </summary>
	[Guid("DA515788-270B-42C6-879F-59905E0F5839")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICKBDatasetManager : ICDBManager
	{
		/// <summary>
		/// These properties declare only getters, so managed code cannot write them through this
		/// interface.
		/// </summary>
		[DispId(1610678272)]
		string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678273)]
		tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610678274)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from these void calls is raised as an exception
		/// rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);

		/// <summary>
		/// CreateTables and UpgradeTables share the same workspace, keyword string and message
		/// sink, while RemoveTables drops the keyword string.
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
		/// bVersion and bArchive marshal as VARIANT_BOOL under the COM interop defaults. The
		/// parameters share their types with the result's Version, Archive, DatasetType and
		/// CKBModelVersion properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDataset CreateDataset(
			[In][MarshalAs(UnmanagedType.BStr)] string sName,
			[In][MarshalAs(UnmanagedType.BStr)] string sDescription,
			[In] bool bVersion,
			[In] bool bArchive,
			[In] ckbDatasetType eCKBDatasetType,
			[In][MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDataset GetDataset([In][MarshalAs(UnmanagedType.Interface)] UID ipUID);

		/// <summary>
		/// Despite the plural name, this returns one ICKBDataset rather than an
		/// ICKBDatasetCollection, and it narrows the model-version lookup by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDataset GetDatasetsByModelVersionAndName(
			[In][MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion,
			[In][MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// GetDatasetsByModelVersion, GetDatasetsByFeatureDataset and GetAll below all return
		/// ICKBDatasetCollection, which is read with Count and Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatasetCollection GetDatasetsByModelVersion([In][MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);

		/// <summary>
		/// The key is an ICKBDataset of the same interface type held in ICKBDataset.FeatureDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatasetCollection GetDatasetsByFeatureDataset([In][MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBFeatureDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatasetCollection GetAll();

		/// <summary>
		/// DeleteDataset removes one given dataset, while the two calls after it take the same keys
		/// as the group lookups above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDataset([In][MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDatasetsByModelVersion([In][MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDatasetsByFeatureDataset([In][MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBFeatureDataset);
	}
}
