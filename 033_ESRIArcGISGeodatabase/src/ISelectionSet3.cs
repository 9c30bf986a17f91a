/*
 * Adds global-ID based editing to the selection set: one global ID can be added, and lists of them
 * added or removed, alongside every member of the second selection set interface, redeclared with
 * new.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("97A3EEBC-EE8A-4274-AEF1-8A40FEB8B686"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISelectionSet3 : ISelectionSet2
    {
        /// <summary>
        /// Declaration order must match the native vtable, so the inherited members repeat the
        /// second interface's sequence exactly and the three global-ID methods come only after
        /// them.
        /// </summary>
        [DispId(0x60010000)]
        new IName FullName { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        new ITable Target { [return: MarshalAs(UnmanagedType.Interface)] get; }
        new void MakePermanent();
        [DispId(0x60010003)]
        new long Count { get; }
        new void Add([In] long OID);
        new void AddList([In] long Count, [In] ref long OIDList);
        new void Combine([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In] esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);
        new void Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor Cursor);
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);
        new void Refresh();
        [DispId(0x6001000a)]
        new IEnumIDs IDs { [return: MarshalAs(UnmanagedType.Interface)] get; }
        new void RemoveList([In] long Count, [In] ref long OIDList);
        new void Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor Cursor);
        void AddGlobalID([In, MarshalAs(UnmanagedType.BStr)] string GlobalID);
        /// <summary>
        /// Count travels separately from the string array, so it must agree with how many entries
        /// the array holds; the same holds for RemoveGlobalIDList.
        /// </summary>
        void AddGlobalIDList([In] int Count, [In] string[] globalIDList);
        void RemoveGlobalIDList([In] int Count, [In] string[] globalIDList);
    }
}
