/*
 * Describes the native manager that owns extraction exclusions. It creates one from a class
 * version dataset relationship and looks them up by UID, by relationship or by class version. It
 * can also return all of them as a collection and delete them. It carries lifecycle calls that
 * take a product environment, plus table creation, upgrade and removal in a production workspace.
 * Members bind by declaration order, so inserting, removing or reordering any of them shifts every
 * later call onto a different native method.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("1BAA4418-DF63-4876-A8E3-1ED190B921CF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionExclusionManager : ICDBManager
	{
		/// <summary>
		/// The first members restate those of the base manager interfaces so their slots come
		/// first. This ID is a string, unlike the UID identifiers on the exclusions it returns.
		/// </summary>
		[DispId(1610678272)]
		string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);
		[DispId(1610743808)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743809)]
		bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		/// <summary>
		/// Both flags cross as COM booleans and their effect is decided natively. The new exclusion
		/// comes back as an interface pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusion CreateExtractionExclusion([In] bool bReplicate, [In] bool bCarto, [In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusion GetExtractionExclusion([In] [MarshalAs(UnmanagedType.Interface)] UID ipUID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusion GetExtractionExclusionByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusionCollection GetRelatedExclusionsByClassVersion([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipPCatClassVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusionCollection GetAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionExclusion([In] [MarshalAs(UnmanagedType.Interface)] IPNExtractionExclusion ipPNExtractionExclusion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionExclusionByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
		/// <summary>
		/// Returned as a struct value rather than an interface pointer, and declared without a
		/// DispId.
		/// </summary>
		tagCDBVersionData Version
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// Create and upgrade share one signature: workspace, configuration keywords sent as a
		/// BSTR, and a caller-supplied IGPMessages object. Neither returns a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// Removal takes no configuration keywords, only the workspace and the messages object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reinitialize();
		string SolutionName
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		}
	}
}
