// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("87C2E725-0D01-4DB9-83ED-F25D8D981053"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICheckInDataSynchronizer2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Synchronize([In][MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Synchronize2([In][MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable);
    }
}
