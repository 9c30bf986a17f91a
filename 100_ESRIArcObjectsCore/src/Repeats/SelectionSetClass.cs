/*
 * Wraps a COM selection set of integer object ids. Ids can be added singly or in batches and
 * removed in batches, and the set can be combined with another, searched or updated through
 * cursors, and narrowed by a new query. The public members serve ISelectionSet, while
 * ISelectionSet2 gets its own explicit stubs, so the same operation reached through the two
 * interfaces calls separate vtable slots on the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AF10D718-A61B-11D4-A64C-0008C711C8C1")]
    [ComImport]
    public class SelectionSetClass : SelectionSet, 
        ISelectionSet, 
        ISelectionSet2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MakePermanent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In] int OID);
        /// <summary>
        /// OIDList crosses as a pointer to one int, so a batch is passed as ref to the first
        /// element of an int array, with Count giving the number of ids; for ids {4, 9, 12}, pass 3
        /// and ref ids[0].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddList([In] int Count, [In] ref int OIDList);
        /// <summary>
        /// The combined set comes back through the out parameter resultSet, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Combine([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In]esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);
        /// <summary>
        /// Search and Update both hand their cursor back through an out parameter and pass
        /// Recycling unchanged to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Search([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);
        /// <summary>
        /// Select returns a new ISelectionSet built from the filter, the selection type and option,
        /// and the IWorkspace passed as selectionContainer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ISelectionSet Select([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In]esriSelectionType selType, [In]esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveList([In] int Count, [In] ref int OIDList);
        /// <summary>
        /// FullName, Target, Count and IDs are getter-only here and can be reached only through a
        /// reference typed as ISelectionSet2.
        /// </summary>
        extern IName ISelectionSet2.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern ITable ISelectionSet2.Target
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A caller that casts to ISelectionSet2 reaches explicit stubs like this one, even though
        /// a public method of the same name exists above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.MakePermanent();
        extern int ISelectionSet2.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.Add([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.AddList([In] int Count, [In] ref int OIDList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.Combine([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In]esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.Search([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet ISelectionSet2.Select([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In]esriSelectionType selType, [In]esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.Refresh();
        extern IEnumIDs ISelectionSet2.IDs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISelectionSet2.RemoveList([In] int Count, [In] ref int OIDList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);
    }
}
