/*
 * Binds a native COM file object to managed code: each member is an extern InternalCall forwarded
 * to the native object, and the class declares no fields, so state lives on the native side.
 * Compared with the disk connection class in this document it lists no container, paste or cache
 * interfaces but adds IGxFileSetup with SetImages. Some members exist twice, a public form and an
 * explicit interface form, and which one is called depends on whether the reference is the class
 * or that interface.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new GxFileClass() create the native object registered under
    /// that class ID.
    /// </summary>
    [ComImport, Guid("BDBBB410-D0B2-11D1-AED9-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class GxFileClass : GxFile, IGxFile, IGxFileSetup, IGxObject, IGxObjectUI, IGxObjectEdit, IMetadata, IMetadataEdit, IGxObjectInternalName, INativeTypeInfo, IGxObjectProperties
    {
        /// <summary>
        /// Parent, InternalObjectName and ClassID are explicit and read-only; Path is explicit on
        /// IGxFile with a setter as well.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern string ESRI.ArcGIS.Catalog.IGxFile.Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// New, Open, Edit and Save take no arguments, and Close takes saveChanges; the managed
        /// side neither tracks nor checks whether a file is open between these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void New();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close([In] bool saveChanges);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        /// <summary>
        /// Each of the four bitmap handles crosses as a 32-bit int under the OLE_HANDLE alias, so
        /// handles held as IntPtr must be narrowed by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImages([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hSmallImageBitmap, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hSmallImageSelectedBitmap, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hLargeImageBitmap, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hLargeImageSelectedBitmap);
        /// <summary>
        /// Parent and pCatalog cross as COM interface pointers; Detach takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// CanRename, CanDelete and CanCopy only report; Rename and Delete do not call them, so a
        /// caller who skips them gets whatever the native call returns or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// hParent is a window handle carried as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// This public Synchronize takes this library's enum; the explicit IMetadata form below
        /// takes the Geodatabase enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        /// <summary>
        /// pName and pValue are out-only here, while the explicit IGxObjectProperties form marshals
        /// them in both directions by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        /// <summary>
        /// The result is a VARIANT converted to object, so an empty VARIANT arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName has only a getter, reachable through an IGxObject reference.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Metadata is exchanged as an IPropertySet interface pointer; Name is read-only.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
