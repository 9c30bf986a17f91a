/*
 * Declares an imported COM interface whose two methods share a parent workspace name, a BSTR
 * checkout name and two trailing flags, and differ only in where the incoming data is named. Calls
 * go through the COM vtable in declaration order, so the members must not be reordered.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [TypeLibType((short) 0x100), Guid("15C5F91A-A992-42C6-A64E-53B4965FCA46"), InterfaceType((short) 1), ComImport]
    public interface ICheckIn
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckInFromGDB([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkOutDB, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
        /// <summary>
        /// The source here is a file path plus an export option in place of a second workspace
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckInFromDeltaFile([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, ComAliasName("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption dcOption, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
    }
}
