/*
 * Wraps a creatable COM coclass whose members forward to the native object. GetItemInfo is public,
 * while ItemCount, Name and Caption are explicit IMenuDef members that need an IMenuDef-typed
 * reference.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("C5615A8E-40FE-49D1-A403-B386AF88F6F2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyLayerContextMenuClass : TopologyLayerContextMenu, IMenuDef {
        
        /// <summary>
        /// pos is forwarded unchanged, and itemDef is an In interface pointer. Results can
        /// therefore reach the caller only through changes made to that object, not by replacing
        /// the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.SystemUI.IMenuDef.ItemCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.SystemUI.IMenuDef.Name {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        extern string global::ESRI.ArcGIS.SystemUI.IMenuDef.Caption {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
    }
}
