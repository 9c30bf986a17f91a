/*
 * Lets managed code build and query a set of row comparisons held by a native COM object.
 * Comparisons are added one at a time and read back by integer index, with ComparisonCount as the
 * bound. The query-set-filter methods build a filter from a geodatabase row, and one of them also
 * takes a workspace.
 */
namespace ESRI.Production.Reviewer.Engine {
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport(), Guid("BA512D64-AA06-478F-8216-5CB5797BDF77"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IRowComparisonHelper {
        
        /// <summary>
        /// The int result is the COM return value of the add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddComparison([In, MarshalAs(UnmanagedType.Interface)] IRowComparison ipComparison);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevQuerySetFilter GetQuerySetFilterFromRow([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRowComparison GetComparison([In] int lIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevQuerySetFilter GetQuerySetFilterFromRow_SupportsDateQuery([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipSearchFieldWorkspace);
        
        /// <summary>
        /// The call yields two booleans: the return value and pvblnIsAlwaysFalse. The second is an
        /// out parameter, so the caller need not initialize it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasNullComparison([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow, out bool pvblnIsAlwaysFalse);
        /// <summary>
        /// The property getter takes its own vtable slot after HasNullComparison, exactly like a
        /// method, so it must stay last.
        /// </summary>
        int ComparisonCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
