/*
 * Declares a COM-imported interface with parameterless New, Open, Edit and Save calls, a Close
 * that takes a bool saveChanges, and a read-write Path. Every call is forwarded by the runtime to
 * the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [TypeLibType(256)]
  [InterfaceType(1)]
  [Guid("BDBBB3F2-D0B2-11D1-AED9-080009EC734B")]
  public interface IGxFile
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void New();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Open();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Close([In] bool saveChanges);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Edit();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Save();

    /// <summary>
    /// Path is marshaled as a BSTR in both directions, and the getter and setter each carry their
    /// own InternalCall attribute.
    /// </summary>
    string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}
