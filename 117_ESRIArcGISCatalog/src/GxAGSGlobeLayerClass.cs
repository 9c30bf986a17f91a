/*
 * Wraps a COM class with a narrower surface than its neighbours: object, edit, UI, layer-source
 * and container interfaces, without metadata or server-object members. Creation goes through the
 * Guid, and each extern InternalCall member forwards to the COM object with no managed body or
 * state. Strings are marshalled as BSTR and interfaces as COM pointers.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets the runtime activate this COM class from its Guid.
    /// ClassInterfaceType.None means callers go through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("F37B65E1-C26C-4429-9EE5-F410EAA363C3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxAGSGlobeLayerClass : GxAGSGlobeLayer, IGxObject, IGxObjectEdit, IGxObjectUI, IGxAGSGlobeLayer, IGxLayerSource, IGxObjectContainer
    {
        /// <summary>
        /// Explicit IGxObject members, reachable only through an IGxObject reference.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The parent and catalog are passed in as interface pointers; the COM object keeps any
        /// resulting link.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The OLE_HANDLE alias is a 32-bit int, so a window handle must be narrowed to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// The declaration does not tie the returned IGxObject to the argument, so callers should
        /// use the returned reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

        /// <summary>
        /// FullName needs an IGxObject cast, whereas Name is public virtual on the class type.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
