/*
 * Declares a second COM table property interface on ITableViewInfo that also carries selection
 * colour, field order, per-field widths, a frozen field count, a selected-table flag and the bound
 * table or feature layer.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.GeoDatabaseUI;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1CF1C3E1-6C5F-4E61-A802-FA00A9E33A9F")]
    public interface ITableProperty2 : ITableViewInfo
    {
        /// <summary>
        /// These are redeclared with new so they take the first vtable slots ahead of the added
        /// properties, and removing them would shift every later call.
        /// </summary>
        new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);

        [DispId(1610678274)]
        IColor SelectionColor { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610678276)]
        string FieldOrder { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// IndexerName exposes this indexer as FieldWidth, keyed by a field name sent as a BSTR and
        /// holding an int.
        /// </summary>
        [DispId(1610678278)]
        [IndexerName("FieldWidth")]
        int this[[In, MarshalAs(UnmanagedType.BStr)] string fieldName] { get; [param: In] set; }
        
        [DispId(1610678280)]
        int FrozenFields { get; [param: In] set; }

        [DispId(1610743808)]
        bool SelectedTable { get; [param: In] set; }

        [DispId(1610743810)]
        ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610743812)]
        IFeatureLayer FeatureLayer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
