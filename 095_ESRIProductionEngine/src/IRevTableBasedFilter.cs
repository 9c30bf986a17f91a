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
    /// Filter contract that carries one geodatabase table, which RevDeltaRowsFilterClass implements
    /// and exposes through AssociatedResourceTable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3167BD0-9858-4BCB-928A-8FA56B95B477"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableBasedFilter
    {
        /// <summary>
        /// Both accessors pass the table as a COM interface pointer; the setter's In attribute
        /// marks it as input only.
        /// </summary>
        ITable AssociatedResourceTable { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
