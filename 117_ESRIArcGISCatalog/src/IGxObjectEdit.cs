/*
 * Declares a COM-imported interface that pairs bool queries (CanRename, CanDelete, CanCopy) with
 * Rename, Delete and EditProperties calls. Rename takes the new short name as a BSTR.
 * EditProperties takes a parent handle as an OLE_HANDLE carried in an int.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [Guid("BDBBB3FC-D0B2-11D1-AED9-080009EC734B")]
  [InterfaceType(1)]
  [TypeLibType(256)]
  public interface IGxObjectEdit
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanRename();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanDelete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void EditProperties([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanCopy();
  }
}
