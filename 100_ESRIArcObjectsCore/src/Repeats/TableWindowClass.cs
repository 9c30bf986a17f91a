/*
 * Binds the managed type TableWindowClass to a native COM class, so creating or casting it hands
 * each call to that native object; no member has a managed body, and each one is an extern that
 * the runtime forwards. The same window is reached through ITableWindow, IDataWindow and
 * ITableWindow2. The public virtual members are what callers see on the class itself, while the
 * explicit members answer only after a cast to the named interface. Position, Show and Refresh
 * calls exist in all three forms. Finding a window by layer, feature layer, table or standalone
 * table, and updating its selection, are the table-specific operations.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport with this Guid makes new TableWindowClass() create the native class with that
    /// class ID. The short 0 passed to ClassInterface is ClassInterfaceType.None, so no class
    /// interface is generated and callers go through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("C671B641-83B9-11D2-850C-0000F875B9C6"), TypeLibType((short) 2)]
    public class TableWindowClass : TableWindow, ITableWindow, IDataWindow, ITableWindow2
    {
        /// <summary>
        /// The four edges come back through out parameters in one native call; PutPosition takes
        /// them in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] bool Show);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// The ShowSelected flag goes to the native search unchanged, and the result is whatever
        /// interface pointer the native class returns, marshalled as ITableWindow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ITableWindow FindViaFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer, [In] bool ShowSelected);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITableWindow FindViaTable([In, MarshalAs(UnmanagedType.Interface)] ITable pTable, [In] bool ShowSelected);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet pSelection);
        /// <summary>
        /// Same signature as the public QueryPosition, but it is a separate method that only an
        /// IDataWindow reference reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDataWindow.QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDataWindow.PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDataWindow.Show([In] bool Show);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDataWindow.Refresh();
        /// <summary>
        /// ITableWindow2 gives Application a setter alone, marshalled as IDispatch, so the value
        /// passed must be a COM object with a dispatch interface, and it cannot be read back.
        /// </summary>
        extern object ITableWindow2.Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// The window handle is typed int, tagged with the OLE_HANDLE alias, and is readable only
        /// through an ITableWindow2 reference.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int ITableWindow2.hWnd { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITableWindow2.QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITableWindow2.PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        extern bool ITableWindow2.IsVisible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool ITableWindow2.IsDockable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITableWindow2.Show([In] bool Show);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITableWindow2.Refresh();
        /// <summary>
        /// TableSelectionAction reads and writes an esriTableSelectionActions value; the
        /// ComAliasName on both accessors keeps the type library's name for the enum.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
        extern esriTableSelectionActions ITableWindow2.TableSelectionAction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")] set; }
        extern bool ITableWindow2.ShowSelected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Get-only: the selection set is read here but changed through UpdateSelection, which
        /// takes an ISelectionSet.
        /// </summary>
        extern ISelectionSet ITableWindow2.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITableWindow2.UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet pSelection);
        /// <summary>
        /// Set-only, so callers cannot read back whether alias names are shown in the headings.
        /// </summary>
        extern bool ITableWindow2.ShowAliasNamesInColumnHeadings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ITableControl ITableWindow2.TableControl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// FindViaLayer and FindViaStandaloneTable take no ShowSelected flag, unlike
        /// FindViaFeatureLayer and FindViaTable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ITableWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ITableWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] IStandaloneTable pStandaloneTable);
    }
}
