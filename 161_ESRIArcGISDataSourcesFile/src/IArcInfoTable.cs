/*
 * Edits an ArcInfo table's item definitions by name: adding an item with a named start item,
 * deleting or altering an item, and adding or deleting its index, while ItemSet exposes the item
 * collection for lookups.
 */
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesFile
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("D3EC3D31-CFFE-11D2-B0DC-0000F8780820"), TypeLibType((short) 0x100)]
    public interface IArcInfoTable
    {
        /// <summary>
        /// Unlike IArcInfoItems.FindItem, this FindItem returns the index as the call's result,
        /// which interop maps from the native retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindItem([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x60010001)]
        IArcInfoItems ItemSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item, [In, MarshalAs(UnmanagedType.BStr)] string startItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddIndex([In, MarshalAs(UnmanagedType.BStr)] string itemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteIndex([In, MarshalAs(UnmanagedType.BStr)] string itemName);
        /// <summary>
        /// AlterItem picks the item to change by name and receives the item's new definition as an
        /// IArcInfoItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterItem([In, MarshalAs(UnmanagedType.BStr)] string itemName, [In, MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item);
    }
}
