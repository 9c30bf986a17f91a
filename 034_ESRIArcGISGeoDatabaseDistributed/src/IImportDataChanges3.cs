/*
 * Extends the import chain again: ImportDataChanges3 takes an IDataChanges in place of
 * IDeltaDataChanges and adds a PreserveGlobalIDs flag to the options of ImportDataChanges2. Every
 * method returns a bool from unmanaged code.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("A2F2DBA2-0515-4FA3-882C-3633480BD24A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IImportDataChanges3 : IImportDataChanges2
    {
        /// <summary>
        /// Both inherited methods are redeclared in base order, so the native vtable keeps
        /// ImportDataChanges, then ImportDataChanges2, then ImportDataChanges3. Moving either
        /// declaration would misroute calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ImportDataChanges([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] bool acceptDefaultConflictResolution);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ImportDataChanges2([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportDataChanges3([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In] bool ReconcileWithParent, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable, [In] bool PreserveGlobalIDs);
    }
}
