/*
 * Declares a one-method COM interface that applies an IDeltaDataChanges object to the workspace
 * named by an IWorkspaceName. Two flags, reconcile with parent and accept default conflict
 * resolution, steer the native import, and its bool result comes back from unmanaged code.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("3EEA0FB7-0478-400b-BF5C-122EA29C50A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IImportDataChanges
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportDataChanges([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] bool acceptDefaultConflictResolution);
    }
}
