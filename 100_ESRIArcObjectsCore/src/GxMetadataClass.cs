/*
 * Wraps an unmanaged catalog object that has file operations, metadata access and property lookup,
 * so managed code can create it and call it. Each member is an extern InternalCall stub that the
 * runtime forwards to the COM object with the Guid below; the wrapper holds no state. Attach gives
 * the object a parent and a catalog, and Detach releases that link. The file-style calls New,
 * Open, Edit, Save and Close, and the Metadata property set, all act on the same underlying
 * object. Members that exist in two libraries' interfaces, such as Synchronize and GetPropByIndex,
 * appear both as public members and as explicit implementations with different parameter forms.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
/// <summary>
/// ComImport means constructing this class creates the COM class with this Guid.
/// ClassInterfaceType.None means COM clients see only the listed interfaces.
/// </summary>
[Guid("159AA449-DBF4-11D2-9F92-00C04F8ED211")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class GxMetadataClass : GxMetadata, IGxFile, IGxObject, IGxObjectEdit, IMetadata, IMetadataEdit, IGxObjectInternalName, INativeTypeInfo, IGxObjectProperties, IGxObjectUI {
    /// <summary>
    /// Parent is read-only here. The way this code gives the object a parent is the Attach call
    /// below.
    /// </summary>
    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Path is readable and settable through IGxFile only, and crosses as a BSTR each way.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxFile.Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void New ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Open ( );
    /// <summary>
    /// saveChanges decides whether Close keeps or discards edits, so callers must pass it
    /// explicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Close ( [In] bool saveChanges);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Edit ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save ( );
    /// <summary>
    /// Attach takes both the parent object and the catalog as interface references. Detach is the
    /// matching call that ends the attachment.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Attach ( [In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent,
                    [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Detach ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanRename ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Rename ( [In, MarshalAs(UnmanagedType.BStr)] string newShortName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanDelete ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete ( );
    /// <summary>
    /// hParent is a window handle carried as an int, used as the owner for property editing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties ( [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy ( );
    /// <summary>
    /// This public Synchronize takes the sync action enum from this wrapper's namespace. The
    /// explicit IMetadata version below takes the Geodatabase enum, so the enum type the caller
    /// holds decides which slot runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Synchronize ( [In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action,
                    [In] int Interval);
    /// <summary>
    /// Both results are out parameters: the name as a BSTR and the value as a VARIANT, looked up by
    /// an integer index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPropByIndex ( [In] int Index,
                    [MarshalAs(UnmanagedType.BStr)] out string pName,
                    [MarshalAs(UnmanagedType.Struct)] out object pValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetProperty ( [In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty ( [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// Through IGxObjectProperties the same lookup uses ref parameters, so callers must
        /// initialise pName and pValue before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The metadata is exchanged as a whole IPropertySet, settable as well as readable.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
