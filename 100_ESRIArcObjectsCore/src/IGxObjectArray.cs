/*
 * Declares a COM-imported interface over an index-addressed list of IGxObject pointers. Insert
 * places an object at an index, Remove and Item each address one entry by index, and Empty takes
 * no argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComImport]
  [Guid("B330F487-DE4D-11D2-9F2F-00C04F6BC69E")]
  [InterfaceType(1)]
  [TypeLibType(256)]
  public interface IGxObjectArray
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IGxObject Item([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Empty();
  }
}
