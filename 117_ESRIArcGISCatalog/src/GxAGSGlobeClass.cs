/*
 * Wraps a COM class so managed code can create it from the class identifier in the Guid attribute
 * and call it through its listed interfaces. These include container members for adding and
 * removing child catalog objects. Each member is an extern marked InternalCall, so the runtime
 * forwards the call to the COM object and marshals arguments from the attributes. Strings travel
 * as BSTR, object values as VARIANT and interfaces as COM pointers. Members shared by
 * IGxAGSObject2 and IGxAGSObject3 are implemented explicitly per interface, so the caller's cast
 * decides which one is invoked. No state is held on the managed side.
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
    /// ComImport with FCanCreate lets the runtime activate the COM object through this Guid when
    /// the class is created. ClassInterfaceType.None generates no class interface, so callers work
    /// through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("27441B4C-79D8-42E0-9867-DCC06531EB47")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class GxAGSGlobeClass : GxAGSGlobe, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSGlobe, IGxLayerSource, IGxObjectContainer, IGxThumbnail, IMetadata, IMetadataEdit
    {
        /// <summary>
        /// These IGxObject members are explicit implementations, reachable only after casting to
        /// IGxObject.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The parent and catalog are passed in as interface pointers and any link between them is
        /// held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        /// <summary>
        /// The result is a separate IGxObject return value that the declaration does not tie to the
        /// argument, so callers should keep using the returned reference rather than assume it is
        /// the child they passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        /// <summary>
        /// Takes the child as an input interface pointer and returns nothing, so the call reports
        /// success or failure only by returning normally or throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// The OLE_HANDLE alias is marshalled as a 32-bit int, so any window handle must be
        /// narrowed to int to be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditServerObjectProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
        /// <summary>
        /// Name and value are In/Out: the caller supplies variables that the COM object overwrites,
        /// with value arriving as a VARIANT that may be any boxed type or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);
        /// <summary>
        /// The VARIANT comes back as object, so callers must check its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        /// <summary>
        /// Get and set both go to the COM object; the property set crosses as an interface pointer
        /// in each direction.
        /// </summary>
        public virtual extern IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// Both arguments are passed by value; the declaration gives interval no unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        public virtual extern bool CanEditMetadata { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IGxAGSObject2 and IGxAGSObject3 share member names, so each gets its own explicit set,
        /// reachable only through a cast to that interface.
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
        /// ServerObjectType is declared only for IGxAGSObject3 and cannot be read through
        /// IGxAGSObject2.
        /// </summary>
        extern string IGxAGSObject3.ServerObjectType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// FullName needs an IGxObject cast, while Name is public virtual and readable from the
        /// class type.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
