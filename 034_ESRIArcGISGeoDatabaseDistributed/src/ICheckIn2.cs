// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0FCC445B-0F03-40AA-B7AC-B1F8A93BF1D8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICheckIn2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckInFromGDB([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkOutDB, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckInFromDeltaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption dcOption, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckInFromGDB2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkOutDB, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType childReconcilePolicy, [System.Runtime.InteropServices.In()] bool columnLevel, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckInFromDeltaFile2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption dcOption, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType childReconcilePolicy, [System.Runtime.InteropServices.In()] bool columnLevel, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    }
}
