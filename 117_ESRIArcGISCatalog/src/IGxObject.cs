/*
 * Declares the IUnknown-based COM interface through which managed code reaches a native catalog
 * object. Calls bind by vtable slot position, so the members must keep their declared order. After
 * Attach links the object into the catalog tree, it exposes its names, parent and class identifier
 * as read-only properties.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  /// <summary>
  /// Vtable-bound interface for a catalog object's lifecycle.
  /// </summary>
  [ComImport]
  [TypeLibType(256)]
  [Guid("BDBBB3EB-D0B2-11D1-AED9-080009EC734B")]
  [InterfaceType(1)]
  public interface IGxObject
  {
    /// <summary>
    /// Attach links the object to its parent and catalog, and Detach undoes that link.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Detach();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();

    /// <summary>
    /// FullName arrives as a BSTR that is converted to a managed string.
    /// </summary>
    string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Each read returns the parent one level up, so walking to the root takes repeated calls.
    /// </summary>
    IGxObject Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.esriSystem.IName InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      string Name { get; }
    ESRI.ArcGIS.esriSystem.UID ClassID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }
}
