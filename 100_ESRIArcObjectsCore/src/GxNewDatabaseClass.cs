/*
 * Wraps an unmanaged catalog object that offers creation of a new database, so managed code can
 * create it and call it. Each member is an extern InternalCall stub forwarded to the COM object
 * with the Guid below, and the wrapper holds no state. The object follows the same catalog
 * lifecycle as the other catalog wrappers: it is attached to a parent and a catalog, and queried
 * through rename, delete, copy and property calls. It also exposes Invoke, which takes a parent
 * window handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
/// <summary>
/// Constructing this ComImport class creates the COM class with this Guid. No class interface is
/// generated, so COM clients use only the listed interfaces.
/// </summary>
[Guid("BDBBB418-D0B2-11D1-AED9-080009EC734B")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class GxNewDatabaseClass : GxNewDatabase, IGxBasicObject, IGxNewDatabase, IGxObject, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxObjectWizard {
    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// The parent and catalog passed here are what the read-only Parent property above reports on.
    /// Detach ends that link.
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
    /// hParent is an owner window handle carried as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties ( [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPropByIndex ( [In] int Index,
                    [MarshalAs(UnmanagedType.BStr)] out string pName,
                    [MarshalAs(UnmanagedType.Struct)] out object pValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetProperty ( [In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty ( [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    /// <summary>
    /// Invoke takes its owner window as an int handle, like EditProperties. What it shows or
    /// creates is decided by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Invoke ( [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName is reachable only through an IGxObject reference because it is an explicit
        /// implementation. Name below is public on the class.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Read-only. Changing the name goes through CanRename and Rename instead.
    /// </summary>
    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}
}
