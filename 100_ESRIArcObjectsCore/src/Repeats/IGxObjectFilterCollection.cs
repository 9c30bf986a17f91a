/*
 * Declares a COM-imported interface whose AddFilter takes an IGxObjectFilter together with a bool
 * defaultFilter flag. Its RemoveAllFilters takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [InterfaceType(1)]
  [ComImport]
  [TypeLibType(256)]
  [Guid("41F5C02D-D9C8-11D3-A67D-0008C7D3AE8D")]
  public interface IGxObjectFilterCollection
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddFilter([In] [MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAllFilters();
  }
}
