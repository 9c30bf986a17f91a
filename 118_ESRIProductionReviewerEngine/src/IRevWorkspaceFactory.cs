/*
 * Declares a managed view of a native COM interface for Reviewer workspaces, so .NET code calls
 * straight into the native engine with no managed method bodies. Each member is
 * runtime-implemented: a call goes to the COM vtable slot that matches its position in the
 * interface, and a failing HRESULT reaches the caller as an exception. Workspaces, tables and
 * error collections cross as COM interface pointers, and strings cross as BSTRs. Initialization,
 * upgrade, rollback and admin setup each take a Reviewer or session workspace together with an
 * admin workspace.
 */
namespace ESRI.Production.Reviewer.Engine {
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with an IUnknown-only interface type means the runtime calls members by
    /// declaration order after the three IUnknown slots. Inserting, removing or reordering a member
    /// shifts every later slot and sends calls to the wrong native method. The Guid is the
    /// interface identifier used when querying the native object.
    /// </summary>
    [ComImport(), Guid("B83548C9-28BE-4422-B637-CBF06FCCF7DC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IRevWorkspaceFactory {
        
        /// <summary>
        /// The result is an interface pointer to an error collection. The two bool flags marshal as
        /// COM booleans, which is the default for bool in COM interfaces, not as one-byte C#
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection Initialize([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] bool vblnCreateIfNotFound, [In] bool vblnAdminOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRevWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        /// <summary>
        /// The version string is passed as a BSTR, so a managed null crosses as a null BSTR, not as
        /// an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ContainsValidSchema([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        
        /// <summary>
        /// The spatial reference, message sink and cancel tracker are passed through to the native
        /// call together with both workspaces. RollbackUpgrade below takes the same workspace pair
        /// and a message sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipDatasetSpatialRef, [In] bool vblnUpgradeAdmin, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// The result comes back through a ref parameter rather than a return value. Because it is
        /// ref and not out, the caller must assign the variable before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsInitialized(ref bool pvblnInitialized);
        
        /// <summary>
        /// The revTables argument crosses as its underlying integer, so its values must match the
        /// native enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable GetTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] revTables revTable);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevTable GetRevTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheckRunTable GetCheckRunTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        /// <summary>
        /// Both the workspace and the error collection are input pointers, so the caller supplies
        /// the collection object. The bool is the COM return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipPermissionErrors);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReviewerWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ContainsReviewerDataset([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection SetUpAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipSessionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace GetAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        /// <summary>
        /// Like IsInitialized, this reports through a ref bool that the caller must initialize
        /// first. ContainsMissingFields follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ContainsMissingTables([MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, ref bool pvblnMissingTablesExists);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ContainsMissingFields([MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, ref bool pvblnMissingFieldsExists);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertySet GetRevWorkspaceTableNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateMissingTableFieldList([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearMissingTablesList([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        /// <summary>
        /// The RevBatchRunTable result is marshalled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RevBatchRunTable GetBatchRunTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackUpgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipReviewerWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    }
}
