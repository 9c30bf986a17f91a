/*
 * Declares a COM-imported interface of three bool tests: whether a given IGxObject can be
 * displayed, whether it can be chosen, and whether a new name can be saved at a location.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [InterfaceType(1)]
  [Guid("9E14BC46-19F4-11D3-9F55-00C04F6BC69E")]
  [TypeLibType(256)]
  [ComImport]
  public interface IGxObjectFilter
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanDisplayObject([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Object);

    /// <summary>
    /// The result is passed by ref in both directions, so the callee can read the caller's
    /// esriDoubleClickResult and overwrite it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanChooseObject([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In] [Out] [ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

    /// <summary>
    /// objectAlreadyExists is also ref in and out, so the callee can change the caller's flag as
    /// well as return a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanSaveObject([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In] [Out] ref bool objectAlreadyExists);
  }
}
