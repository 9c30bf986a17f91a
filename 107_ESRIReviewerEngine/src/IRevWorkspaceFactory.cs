// Written from its callers; GUID generated here.
namespace ESRI.Reviewer.Engine {
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Native methods are reached through vtable slots in the order declared here, so members must
    /// not be inserted, removed or reordered. The Guid must match the interface ID the native
    /// object answers to, or a cast to this type throws InvalidCastException. Without PreserveSig,
    /// each failing HRESULT is raised as an exception, usually a COMException.
    /// </summary>
    [ComImport(), Guid("4C6C5BA3-CFB6-43A7-91D2-53B27FB83630"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IRevWorkspaceFactory {
        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL, the default for COM interface calls. The
        /// returned error collection arrives as a runtime callable wrapper whose native reference
        /// lasts until the wrapper is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        global::ESRI.Production.Engine.IPLTSProcessingErrorCollection Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] bool vblnCreateIfNotFound);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetRevWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ContainsValidSchema([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        /// <summary>
        /// The spatial reference, message and cancel objects are passed as interface pointers. The
        /// native side can therefore call back into whatever objects the caller supplies, including
        /// managed ones exposed through COM callable wrappers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipDatasetSpatialRef, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// The answer comes back through the ref parameter rather than a return value. Because ref
        /// marshals the bool both ways, the caller passes an assigned variable and reads it after
        /// the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsInitialized(ref bool pvblnInitialized);
        /// <summary>
        /// The revTables value crosses as its underlying integer, so its numbering must agree with
        /// the native enumeration for the right table to come back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable GetTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In] global::ESRI.Reviewer.Public.Engine.revTables revTable);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        global::ESRI.Production.Engine.IRevTable GetRevTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        global::ESRI.Production.Engine.IRevCheckRunTable GetCheckRunTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        /// <summary>
        /// The caller supplies the error collection as an interface pointer, so the native side
        /// works on that same object rather than a copy, and it also returns a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipPermissionErrors);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsReviewerWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ContainsReviewerDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        /// <summary>
        /// Unlike most members here, the workspace parameter has no [In] attribute. A by-value
        /// interface parameter defaults to in, so this method and ContainsMissingFields marshal the
        /// same way as the others, and each returns its answer through the ref bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContainsMissingTables([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ref bool pvblnMissingTablesExists);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContainsMissingFields([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ref bool pvblnMissingFieldsExists);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet GetRevWorkspaceTableNames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        /// <summary>
        /// Takes the Reviewer workspace and a version string passed as a BSTR. Like the other void
        /// members it returns nothing, so a failure shows only as an exception from a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateMissingTableFieldList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearMissingTablesList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        global::ESRI.Production.Engine.RevBatchRunTable GetBatchRunTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RollbackUpgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipReviewerWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    }
}
