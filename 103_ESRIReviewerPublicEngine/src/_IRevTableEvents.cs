// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Source interface for table notifications, called through IUnknown vtable slots in
    /// declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9C3A9D6-8882-4A5A-9579-68404629706D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface _IRevTableEvents
    {
        [DispId(1)]
        void InitTable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
        /// <summary>
        /// A row addition is reported as the row buffer plus an integer named OID.
        /// </summary>
        [DispId(2)]
        void OnRowAdd([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int OID);
        /// <summary>
        /// Deleted rows come as one IFIDSet, so a single call can report several ids, unlike the
        /// check-run table's single string id.
        /// </summary>
        [DispId(3)]
        void OnRowDelete([MarshalAs(UnmanagedType.Interface)] IFIDSet ipDeletedOIDs);
        /// <summary>
        /// An update carries the row buffer, an IFIDSet of updated ids and an IStringArray of
        /// changed field names.
        /// </summary>
        [DispId(4)]
        void OnRowUpdate([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] IStringArray ipUpdatedFields);
    }
}
