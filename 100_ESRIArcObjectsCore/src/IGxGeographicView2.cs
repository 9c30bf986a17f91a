/*
 * Declares a COM-imported interface with three read-only properties, a layer, a screen display and
 * a map, each returned as a COM interface pointer. The three consecutive DispIds give each getter
 * a distinct identifier for late-bound callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [TypeLibType(256)]
  [InterfaceType(1)]
  [Guid("20F44EEB-F618-11D3-A68B-0008C7D3AE8D")]
  [ComImport]
  public interface IGxGeographicView2
  {
    [DispId(1610678272)]
    ILayer DisplayedLayer
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610678273)]
    IScreenDisplay MapDisplay
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610678274)]
    IMap Map
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }
}
