/*
 * Exposes a native factory that prepares, inspects and upgrades Reviewer workspaces. Every method
 * is an extern InternalCall forwarded through IRevWorkspaceFactory to the COM object made from the
 * class GUID. Initialize and SetUpAdminWorkspace return error collections, and CheckPermissions
 * fills one the caller supplies. Upgrade and RollbackUpgrade write to GP messages. Several
 * existence checks answer through ref bool arguments, and the remaining calls hand back tables,
 * table names or the admin workspace for a given workspace.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ESRI.Production.Reviewer.Engine
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8D9FBCB0-E2BB-4564-A637-2BE27137E2BF"), ClassInterface(ClassInterfaceType.None)]
	public class RevWorkspaceFactoryClass : RevWorkspaceFactory, IRevWorkspaceFactory
	{
		/// <summary>
		/// Takes the data workspace, the admin workspace, a config keyword and two bool flags.
		/// Processing errors come back in the returned collection rather than through a status
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPLTSProcessingErrorCollection Initialize([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] bool vblnCreateIfNotFound, [In] bool vblnAdminOnly);
		/// <summary>
		/// Returns the workspace version as a BSTR. ContainsValidSchema and
		/// UpdateMissingTableFieldList each take such a version string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRevWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsValidSchema([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
		/// <summary>
		/// Besides the workspaces, config keyword and spatial reference, it takes IGPMessages to
		/// receive messages and an ITrackCancel so the operation can be cancelled. It returns a
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipDatasetSpatialRef, [In] bool vblnUpgradeAdmin, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
		/// <summary>
		/// The answer comes back through a ref bool instead of a return value, so C# requires the
		/// variable to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsInitialized(ref bool pvblnInitialized);
		/// <summary>
		/// Selects one table by its revTables value. GetRevTable, GetCheckRunTable and
		/// GetBatchRunTable return specific table interfaces instead of a plain ITable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable GetTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] revTables revTable);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevTable GetRevTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevCheckRunTable GetCheckRunTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// Permission problems go into the error collection the caller passes in, alongside the
		/// bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipPermissionErrors);
		/// <summary>
		/// Like ContainsReviewerDataset, this returns only a yes or no for one workspace, with no
		/// details.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReviewerWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsReviewerDataset([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// Takes a session workspace and an admin workspace and returns any processing errors as a
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPLTSProcessingErrorCollection SetUpAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipSessionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace);
		/// <summary>
		/// Returns the admin workspace for the given workspace as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace GetAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// The answer comes back in the ref bool, as with IsInitialized. The workspace parameter
		/// has no [In] attribute but is still passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContainsMissingTables([MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, ref bool pvblnMissingTablesExists);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContainsMissingFields([MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, ref bool pvblnMissingFieldsExists);
		/// <summary>
		/// Table names come back packed in a property set, not as a list or array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet GetRevWorkspaceTableNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// The version string can be one returned by GetRevWorkspaceVersion for the same workspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateMissingTableFieldList([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearMissingTablesList([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// The declared return type is RevBatchRunTable, and it is marshaled as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RevBatchRunTable GetBatchRunTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		/// <summary>
		/// Takes the same reviewer and admin workspace pair as Upgrade, plus GP messages. It
		/// returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackUpgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipReviewerWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
	}
}
