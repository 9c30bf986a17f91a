/*
 * Wraps a native COM interface that returns a cursor over rows that differ between this table and
 * a second table, for one difference type, narrowed by a query filter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("74783A4D-8488-11D2-AAE2-00C04FA37585")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IVersionedTable2 : IVersionedTable
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDifferenceCursor Differences([In][MarshalAs(UnmanagedType.Interface)] ITable differenceTable, [In] esriDifferenceType differenceType, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

    /// <summary>
    /// Takes the same three arguments as Differences plus an asynchronous flag; being
    /// IUnknown-based, it must stay second to bind to the second native slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDifferenceCursor DifferencesEx([In][MarshalAs(UnmanagedType.Interface)] ITable differenceTable, [In] esriDifferenceType differenceType, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool asynchronous);
}
