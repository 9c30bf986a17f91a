/*
 * Declares a COM-imported interface for named properties whose values are VARIANTs marshaled as
 * object. Properties are read by index or by name, and written by name.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [InterfaceType(1)]
  [Guid("D342626E-F9DA-11D3-A68D-0008C7D3AE8D")]
  [ComImport]
  [TypeLibType(256)]
  public interface IGxObjectProperties
  {
    /// <summary>
    /// Both the name and the value are ref in/out parameters, so the caller passes variables that
    /// the call can overwrite for the given index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
  }
}
