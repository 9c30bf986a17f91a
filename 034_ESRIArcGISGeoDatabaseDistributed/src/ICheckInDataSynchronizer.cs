/*
 * Declares an imported COM interface with one method. It takes a data-changes object, an edit
 * version name and a parent workspace name, then the same two trailing flags as ICheckIn's
 * methods. A failing HRESULT is thrown as an exception rather than returned as false.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("73987267-11C4-477B-AE52-3DFB7DC62918"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface ICheckInDataSynchronizer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Synchronize([In, MarshalAs(UnmanagedType.Interface)] IDataChanges dataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
    }
}
