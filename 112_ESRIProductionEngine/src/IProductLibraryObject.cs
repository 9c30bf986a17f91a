/*
 * Declares a COM interface for a native object that hands back child objects by name, by UID, or
 * all together as a collection, and exposes an info object and a path string. Calls bind by vtable
 * slot, so the order of the members fixes their slots.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("6C5FB10F-A185-47B8-9A1A-36DD0B83CAA5")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductLibraryObject
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductLibraryObject GetChildByName([In][MarshalAs(UnmanagedType.BStr)] string strName);
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductLibraryObject GetChildByID([In][MarshalAs(UnmanagedType.Interface)] UID ipChildID);
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductLibraryObjectCollection GetAllChildObjects();
        IProductLibraryObjectInfo ObjectInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
