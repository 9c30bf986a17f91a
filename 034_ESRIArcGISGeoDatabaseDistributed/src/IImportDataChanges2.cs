/*
 * Extends IImportDataChanges with ImportDataChanges2, which replaces the conflict-resolution flag
 * with a reconcile policy enum and adds flags for column-level handling and for creating an OID
 * mapping table.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("27FA7510-E45D-49a2-8D57-7753DB605D04"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImportDataChanges2 : IImportDataChanges
    {
        /// <summary>
        /// The base method is redeclared with new so that it keeps the first vtable slot of this
        /// COM interface. Without it, ImportDataChanges2 would take that slot and calls would reach
        /// the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ImportDataChanges([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] bool acceptDefaultConflictResolution);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportDataChanges2([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable);
    }
}
