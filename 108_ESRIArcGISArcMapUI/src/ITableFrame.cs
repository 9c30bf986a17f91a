/*
 * Declares a COM interface that holds a table, its view and its display properties, plus an
 * integer start row and start column, all of them readable and writable.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.GeoDatabaseUI;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("23514918-7189-44FD-B7F1-71CB973ACA26"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableFrame
    {
        /// <summary>
        /// The object-valued properties are marshalled as COM interface pointers in both
        /// directions.
        /// </summary>
        [DispId(1610678272)]
        ITableView TableView { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610678274)]
        ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610678276)]
        ITableProperty TableProperty { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// StartRow and StartCol are plain ints, and nothing in this declaration limits their
        /// range.
        /// </summary>
        [DispId(1610678278)]
        int StartRow { get; [param: In] set; }
        
        [DispId(1610678280)]
        int StartCol { get; [param: In] set; }
    }
}
