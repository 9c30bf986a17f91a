/*
 * Declares the COM interface for a selection of object IDs on a table, with single and bulk ID
 * edits, set combination, filtered search and sub-selection, plus the count, an ID enumerator and
 * the target table.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F7AD47D1-D55E-11D1-8882-0000F877762D"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectionSet
    {
        void MakePermanent();
        void Add([In] long OID);
        /// <summary>
        /// Only the address of OIDList crosses to native code, so Count IDs must lie contiguously
        /// from it, as when passing the first element of an array.
        /// </summary>
        void AddList([In] long Count, [In] ref long OIDList);
        void Combine([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In] esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);
        void Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor Cursor);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);
        void Refresh();
        void RemoveList([In] long Count, [In] ref long OIDList);
        int Count { get; }
        IEnumIDs IDs { [return: MarshalAs(UnmanagedType.Interface)] get; }
        ITable Target { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
