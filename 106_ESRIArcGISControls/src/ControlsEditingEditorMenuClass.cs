/*
 * Wraps a native COM menu definition, identified by the class Guid, behind IMenuDef. A host reads
 * ItemCount, then calls GetItemInfo for each position to learn the entries. It reads Caption and
 * Name to label and identify the menu. Every member is extern InternalCall, so the COM object
 * supplies each answer.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F7812148-52B3-4167-8A6B-F73877EBB1B5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsEditingEditorMenuClass : ControlsEditingEditorMenu, IMenuDef
    {
        /// <summary>
        /// The item count sets how many positions a caller can pass to GetItemInfo.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ItemCount();
        extern int ESRI.ArcGIS.SystemUI.IMenuDef.ItemCount { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns nothing. The caller hands in an IItemDef, and the menu writes the details of the
        /// item at pos into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption();
        /// <summary>
        /// The explicit getter is reached through IMenuDef; get_Caption gives the same value from
        /// the class type.
        /// </summary>
        extern string ESRI.ArcGIS.SystemUI.IMenuDef.Caption { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        extern string ESRI.ArcGIS.SystemUI.IMenuDef.Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
}
