// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The SQL statement editor dialog: edits a statement against a table (UISettings 1 offers all tables).
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2F24E7BA-9407-448D-9703-14780B1C1C2B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSSQLStatementEdit
    {
        IPLTSSQLStatement SQLStatement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        int UISettings { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModalEdit([In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
    }
}
