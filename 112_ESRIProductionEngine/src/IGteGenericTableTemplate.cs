/*
 * Declares the managed view of a native COM table template: a grid of rows and columns whose cells
 * carry border line symbols, background fill symbols, merge state and content elements. A caller
 * shapes the grid with the add, insert and delete calls, then styles cells one at a time or across
 * an IGteCellsRange. It can measure rows and columns from their content, and finally passes an
 * IDisplay to GenerateElements to get an IGteTableElements it can place and draw.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing native one, and
    /// InterfaceIsIUnknown means calls go through the vtable, so members are matched by declaration
    /// order, not by name; moving, adding or removing a member shifts every later slot and sends
    /// calls to the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("8B39D1E9-4F27-4376-A38D-83F1B9E1FE03")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteGenericTableTemplate
    {
        /// <summary>
        /// C# cannot declare a property that takes an index, so the indexed ColumnWidth property
        /// appears as a SpecialName get_ and set_ pair that share the column index argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_ColumnWidth([In] int nIndex);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColumnWidth([In] int nIndex, [In] double pWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRows([In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertRows([In] int nRowIndex, [In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRows([In] int nRowIndex, [In] int nCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddColumns([In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertColumns([In] int nRowIndex, [In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteColumns([In] int nColumnIndex, [In] int nCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Empty();

        /// <summary>
        /// Borders are read and written per cell and per border type; SetRangeBorder takes the same
        /// border type and line symbol but an IGteCellsRange in place of a row and column.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILineSymbol GetCellBorder([In] int nRowIndex, [In] int nColumnIndex, [In, ComAliasName("ESRI.Production.Engine.gteBorderType")] gteBorderType borderType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCellBorder([In] int nRowIndex, [In] int nColumnIndex, [In, ComAliasName("ESRI.Production.Engine.gteBorderType")] gteBorderType borderType, [In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pBorderSymbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRangeBorder([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pCellsRange, [In, ComAliasName("ESRI.Production.Engine.gteBorderType")] gteBorderType borderType, [In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pBorderSymbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFillSymbol GetCellBackground([In] int nRowIndex, [In] int nColumnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCellBackground([In] int nRowIndex, [In] int nColumnIndex, [In, MarshalAs(UnmanagedType.Interface)] IFillSymbol pFillSymbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRangeBackground([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pRange, [In, MarshalAs(UnmanagedType.Interface)] IFillSymbol pFillSymbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCellMerged([In] int nRowIndex, [In] int nColumnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteCellsRange GetMergedRange([In] int nRowIndex, [In] int nColumnIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteCellsRange GetAmbientRange([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pRange);
        /// <summary>
        /// The result is an enumerator of ranges, not a single range; bContained has no In or
        /// MarshalAs attribute and uses the interop layer's default boolean marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteEnumCellsRange GetTableCellsRanges([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pRange, bool bContained);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        IGteCellContentElements GetCellContent([In] int nRowIndex, [In] int nColumnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeCellsRange([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pCellsRange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnmergeCellsRange([In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pCellsRange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double CalcRowOptimalHeight([In] int nRowIndex, [In] int nStartColumn, [In] int nStopColumn, [In] bool bFixedWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double CalcColumnOptimalWidth([In] int nColumnIndex, [In] int nSartRow, [In] int nStopRow, [In] bool bFixedHeight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopulateFieldElements([In, MarshalAs(UnmanagedType.Interface)] IGteDataContent pDataContent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Scale([In] double sx, [In] double sy);

        /// <summary>
        /// GenerateElements turns the template into drawable output: it needs an IDisplay and
        /// returns an IGteTableElements, whose MoveTo and DrawElements then place and render the
        /// table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteTableElements GenerateElements([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RepairFlexMargins();
    }
}
