/*
 * Binds a native COM object to managed code: every member is an extern InternalCall with no body,
 * so the runtime forwards each call to the native object and turns a failure HRESULT into an
 * exception. The class declares no fields, so any state lives on the native side. Arguments cross
 * by their MarshalAs attributes, strings as BSTR, object values as VARIANT and interfaces as COM
 * pointers. Several members appear twice, once public and once as an explicit interface member,
 * and an explicit one is reached only through a reference of that interface type.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new GxDiskConnectionClass() create the native object
    /// registered under that class ID, and ClassInterfaceType.None means no class interface is
    /// generated, so members are reached through the listed interfaces or the public members here.
    /// </summary>
    [ComImport, Guid("BDBBB41A-D0B2-11D1-AED9-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class GxDiskConnectionClass : GxDiskConnection, IGxDiskConnection, IGxObject, IGxObjectEdit, IGxObjectContainer, IGxObjectInternalName, IGxObjectProperties, IGxObjectUI, IGxPasteTarget, IGxCachedObjects, IGxFile, IGxFolder, IMetadata, IMetadataEdit, INativeTypeInfo
    {
        /// <summary>
        /// Parent, InternalObjectName and ClassID are read-only explicit members of the Catalog
        /// library's IGxObject, while IGxFile.Path below has both accessors, so Path can be set
        /// only through an IGxFile reference.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern string ESRI.ArcGIS.Catalog.IGxFile.Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parent and pCatalog cross as COM interface pointers; a null reference becomes a null
        /// pointer, and nothing here checks for it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// CanRename, CanDelete and CanCopy only report a bool; nothing on the managed side makes
        /// Rename or Delete consult them, so skipping the check leaves the outcome to the native
        /// call.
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
        /// The parent window handle travels as a 32-bit int under the OLE_HANDLE alias, so a handle
        /// held as IntPtr must be narrowed by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// AddChild hands back an IGxObject from the native side, and the code doesn't promise it
        /// is the same reference as Child.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        /// <summary>
        /// This public form marks pName and pValue as out, so nothing the caller holds in them is
        /// sent; the explicit IGxObjectProperties form further down takes both by ref and marshals
        /// them both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        /// <summary>
        /// The value comes back as a VARIANT converted to object, so an empty VARIANT arrives as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// moveOperation is passed by reference here as in Paste, so the caller's choice reaches
        /// the native side and the value found by CanPaste can be passed on to Paste.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [Out, In] ref bool moveOperation);
        /// <summary>
        /// Paste takes the same in/out flag, so the moveOperation value CanPaste left can be passed
        /// straight in, and it may change again before Paste returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [Out, In] ref bool moveOperation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadCachedObjects();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCachedObjects();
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
        /// This public form takes the enum declared in this library; the explicit
        /// IMetadata.Synchronize below takes the Geodatabase enum of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        /// <summary>
        /// Both flags cross as in/out, the same as the public CanPaste.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Catalog.IGxPasteTarget.CanPaste([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// FullName has only a getter and is reached only through an IGxObject reference.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Metadata is exchanged as an IPropertySet interface pointer in both directions, while
        /// Name has only a getter.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
