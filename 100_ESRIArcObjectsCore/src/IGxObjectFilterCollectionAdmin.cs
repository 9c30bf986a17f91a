/*
 * Declares a COM-imported interface with a single read-only property. The property returns an
 * IGxObjectFilter as a COM interface pointer under a fixed DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [InterfaceType(1)]
  [ComImport]
  [TypeLibType(256)]
  [Guid("FD7AD57B-DA73-11D3-A67D-0008C7D3AE8D")]
  public interface IGxObjectFilterCollectionAdmin
  {
    [DispId(1610678272)]
    IGxObjectFilter FirstPassedFilter
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
  }
}
