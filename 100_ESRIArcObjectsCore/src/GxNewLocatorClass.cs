/*
 * Wraps an unmanaged catalog object that offers creation of a new locator, so managed code can
 * create it and call it. Each member is an extern InternalCall stub forwarded to the COM object
 * named by the Guid below. The object takes part in the catalog lifecycle through Attach and
 * Detach, and answers rename, delete, copy and property queries. It also lists a
 * database-extension comparison interface among those it implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
/// <summary>
/// ComImport binds construction to the COM class with this Guid. ClassInterfaceType.None means COM
/// clients see only the listed interfaces.
/// </summary>
[Guid("97329632-4AC6-11D3-9F51-00C04F6BDF06")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class GxNewLocatorClass : GxNewLocator, IGxObject, IGxObjectUI, IGxObjectEdit, IGxObjectProperties, IGxNewLocator, IGxDatabaseExtensionCompare {
    /// <summary>
    /// Parent, InternalObjectName and ClassID are explicit, read-only IGxObject members, so they
    /// are reachable only through an IGxObject reference.
    /// </summary>
    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Sets the parent and catalog that later catalog calls act within.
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
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties ( [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy ( );
    /// <summary>
    /// The public form returns the name and value as out parameters. The explicit
    /// IGxObjectProperties form below uses ref, so it needs initialised arguments.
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
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Public read-only name. Renaming goes through Rename.
    /// </summary>
    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}
}
