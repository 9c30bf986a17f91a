/*
 * Extends item-collection access with adding, deleting and clearing items, on top of a count, an
 * integer indexer and lookup of an index by name.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("B5E470D5-CEAB-11D2-B0DC-0000F8780820"), TypeLibType((short) 0x100)]
    public interface IArcInfoItemsEdit : IArcInfoItems
    {
        /// <summary>
        /// Declaration order sets the slot order: ItemCount's getter, the indexer's getter and
        /// FindItem come before the three editing calls, so reordering any of them shifts every
        /// later call onto the wrong native slot.
        /// </summary>
        [DispId(0x60010000)]
        int ItemCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        IArcInfoItem this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FindItem([In, MarshalAs(UnmanagedType.BStr)] string Name, out int Index);

        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        void DeleteItem([In, MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item);
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllItems();
    }
}
