// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Source interface for table changes; each interface-typed parameter arrives as a COM
    /// interface pointer, seen from managed code through a runtime callable wrapper.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("111BB2C4-34AB-451B-83D5-493F92D082A0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface _IRevTableEvents
    {
        [DispId(1)]
        void InitTable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
        /// <summary>
        /// An added row comes as its row buffer plus the integer object ID; deletes and updates
        /// pass the affected IDs as an IFIDSet instead.
        /// </summary>
        [DispId(2)]
        void OnRowAdd([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int OID);
        [DispId(3)]
        void OnRowDelete([MarshalAs(UnmanagedType.Interface)] IFIDSet ipDeletedOIDs);
        [DispId(4)]
        void OnRowUpdate([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] IStringArray ipUpdatedFields);
    }
}
