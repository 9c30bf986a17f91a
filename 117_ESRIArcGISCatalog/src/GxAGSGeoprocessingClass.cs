/*
 * Wraps a COM class so managed code can create it from the class identifier in the Guid attribute
 * and call it through the interfaces it lists. Every member is an extern marked InternalCall, so
 * no managed body runs. The runtime forwards each call to the COM object and marshals arguments as
 * the attributes say: strings as BSTR, object values as VARIANT and interfaces as COM pointers.
 * Members declared by more than one interface get a separate explicit implementation per
 * interface, so the interface a caller casts to picks which one runs. The wrapper holds no managed
 * state; all state lives in the COM object.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// With ComImport and FCanCreate, creating the class activates the COM object through this
    /// Guid. ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EB40C04E-EC0F-49ad-88A4-05CC8F4A0B85")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GxAGSGeoprocessingClass : GxAGSGeoprocessing, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSGeoprocessing, IGxThumbnail, IMetadata, IMetadataEdit
    {
        /// <summary>
        /// Parent, InternalObjectName and ClassID are explicit IGxObject implementations, so they
        /// can only be reached through an IGxObject reference, not through the class type.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Parent and catalog go in as input-only interface pointers; whatever link results is kept
        /// by the COM object, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// The OLE_HANDLE alias is passed as a 32-bit int, so a window handle from managed code
        /// must be narrowed to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditServerObjectProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        /// <summary>
        /// Name and value are In/Out, so the caller passes variables that the COM side overwrites.
        /// Name travels as a BSTR and value as a VARIANT, so value can come back as any boxed type
        /// or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);
        /// <summary>
        /// The VARIANT result comes back as object, so callers must test or cast its runtime type
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        /// <summary>
        /// Both accessors cross into the COM object; the setter passes an interface pointer in, and
        /// the getter returns one.
        /// </summary>
        public virtual extern IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// Action and interval are passed by value; the declaration states no unit for interval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        public virtual extern bool CanEditMetadata { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IGxAGSObject2 and IGxAGSObject3 declare the same members, so each interface gets its own
        /// explicit set. A caller reaches a set only by casting to that interface, never through
        /// the class type.
        /// </summary>
        extern IAGSServerObjectName IGxAGSObject2.AGSServerObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGxAGSObject2.EditServerObjectProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        extern string IGxAGSObject2.Status { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IGxAGSObject2.NumInstancesRunning { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IGxAGSObject2.NumInstancesInUse { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IAGSServerObjectName IGxAGSObject3.AGSServerObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGxAGSObject3.EditServerObjectProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        extern string IGxAGSObject3.Status { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IGxAGSObject3.NumInstancesRunning { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IGxAGSObject3.NumInstancesInUse { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ServerObjectType is declared only for IGxAGSObject3, so an IGxAGSObject2 reference
        /// cannot read it.
        /// </summary>
        extern string IGxAGSObject3.ServerObjectType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// FullName is explicit and needs an IGxObject cast, while Name is public virtual and
        /// readable straight from the class type.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
