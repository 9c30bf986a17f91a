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
    /// Extends _IRevTableEvents, so its vtable holds the four inherited methods first and these
    /// seven after them; the DispIds continue from 5 so none collide with the base's 1 to 4.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3BFA957E-0E2F-4B60-843B-8B18D70B15BF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface _IRevTableEvents2 : _IRevTableEvents
    {
        [DispId(5)]
        void OnBeforeStartEditOperation();
        [DispId(6)]
        void OnAfterStartEditOperation();
        [DispId(7)]
        void OnBeforeStopEditOperation();
        [DispId(8)]
        void OnAfterStopEditOperation();
        [DispId(9)]
        void OnAbortEditOperation();
        /// <summary>
        /// Field update notifications identify the table by revTables value, the kind of change by
        /// revTableFieldUpdateType, and the field itself as an IField.
        /// </summary>
        [DispId(10)]
        void OnBeforeFieldUpdate(revTables eRevTable, revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] IField ipFieldToBeUpdated);
        [DispId(11)]
        void OnAfterFieldUpdate(revTables eRevTable, revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] IField ipFieldUpdated);
    }
}
