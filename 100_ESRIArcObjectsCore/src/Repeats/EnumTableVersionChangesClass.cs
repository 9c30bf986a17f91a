/*
 * Wraps a creatable COM collection of table pairs. Add and RemoveAll, from
 * ICollectionTableVersionChanges, fill and empty it, while Next and Reset, from
 * IEnumTableVersionChanges, read it back.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("74975793-50C8-4420-B2ED-928232B16449")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumTableVersionChangesClass : EnumTableVersionChanges, IEnumTableVersionChanges, ICollectionTableVersionChanges
    {
        /// <summary>
        /// The two tables arrive as ITable wrappers through out parameters, so a single call yields
        /// both halves of a pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Next([MarshalAs(UnmanagedType.Interface)] out ITable ppOldTable, [MarshalAs(UnmanagedType.Interface)] out ITable ppNewTable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// Takes the pair as two separate ITable interface pointers, in the same old-then-new order
        /// that Next hands them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ITable pOldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable pNewTable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
    }
}
