/*
 * Extends the selection set interface with the set's full name and an Update method that, like
 * Search, takes a query filter and a recycling flag and hands back a cursor.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("098AF83F-8390-11D4-9FD1-00C04F6BDF0C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectionSet2 : ISelectionSet
    {
        /// <summary>
        /// Member order here sets the native vtable slots: inherited members are redeclared with
        /// new or hidden by same-named properties so they take slots, and moving any of them would
        /// route calls to the wrong native method.
        /// </summary>
        [DispId(0x60010000)]
        IName FullName { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        ITable Target { [return: MarshalAs(UnmanagedType.Interface)] get; }

        new void MakePermanent();

        [DispId(0x60010003)]
        long Count { get; }

        new void Add([In] long OID);
        new void AddList([In] long Count, [In] ref long OIDList);
        new void Combine([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In] esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);
        new void Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor Cursor);

        [return: MarshalAs(UnmanagedType.Interface)]
        new ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        new void Refresh();

        [DispId(0x6001000a)]
        IEnumIDs IDs { [return: MarshalAs(UnmanagedType.Interface)] get; }

        new void RemoveList([In] long Count, [In] ref long OIDList);
        /// <summary>
        /// Update is the only method added by this interface, and it sits last so it follows every
        /// slot laid out above.
        /// </summary>
        void Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor Cursor);
    }
}
