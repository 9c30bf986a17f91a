/*
 * Declares three table-access calls reached through an IUnknown vtable, so they bind by slot in
 * declared order. Their parameters line up with the Geodatabase ITable.Search,
 * ISelectionSet.Search and ITable.Select calls, with the table or selection set moved to the first
 * argument.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IVBTrapperHelper - the interface for the VBTrapperHelper
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2D8B51E6-786E-4E26-A5EA-E388BE40C50C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVBTrapperHelper
    {
        /// <summary>
        /// bRecycling crosses as a VARIANT_BOOL, and the result comes back as a wrapped ICursor.
        /// </summary>
        [return:MarshalAs(UnmanagedType.Interface)]
        ICursor Search([In][MarshalAs(UnmanagedType.Interface)]ITable ipTable,
                       [In][MarshalAs(UnmanagedType.Interface)]IQueryFilter ipFilter,
                       [In]bool bRecycling);
        [return:MarshalAs(UnmanagedType.Interface)]
        ICursor SearchSelectionSet([In][MarshalAs(UnmanagedType.Interface)]ISelectionSet ipSelectionSet,
                                   [In][MarshalAs(UnmanagedType.Interface)]IQueryFilter ipQueryFilter,
                                   [In]bool bRecycling);
        /// <summary>
        /// The two enums pass by value and the workspace passes as an interface pointer.
        /// </summary>
        [return:MarshalAs(UnmanagedType.Interface)]
        ISelectionSet Select([In][MarshalAs(UnmanagedType.Interface)]ITable ipTable,
                             [In][MarshalAs(UnmanagedType.Interface)]IQueryFilter ipQueryFilter,
                             [In]esriSelectionType selType,
                             [In]esriSelectionOption selOption,
                             [In][MarshalAs(UnmanagedType.Interface)]IWorkspace ipSelectionContainer);
    }
}
