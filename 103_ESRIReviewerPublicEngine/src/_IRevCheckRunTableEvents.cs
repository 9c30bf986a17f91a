// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Source interface for check-run table notifications; a sink implements it and receives calls
    /// through IUnknown vtable slots, so the method order must stay as declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("401829F4-E3DD-430F-BC57-2AE2F3110350"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface _IRevCheckRunTableEvents
    {
        /// <summary>
        /// Receives the table being set up; [In] marks the pointer as passed one way only.
        /// </summary>
        [DispId(1)]
        void InitTable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
        /// <summary>
        /// Receives the buffer of the added row together with an integer.
        /// </summary>
        [DispId(2)]
        void OnRowAdd([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int iStart);
        /// <summary>
        /// A deletion is reported by a single id passed as a BSTR string, not by an IFIDSet.
        /// </summary>
        [DispId(3)]
        void OnRowDelete([MarshalAs(UnmanagedType.BStr)] string sDeletedID);
        /// <summary>
        /// An update passes the old id as a string and a buffer holding the new row values.
        /// </summary>
        [DispId(4)]
        void OnRowUpdate([MarshalAs(UnmanagedType.BStr)] string sOldID, [MarshalAs(UnmanagedType.Interface)] IRowBuffer newRowBuffer);
    }
}
