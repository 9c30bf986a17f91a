/*
 * Declares a COM-imported interface with one call. It takes a metadata path as a BSTR and returns
 * an IGxObject as a COM interface pointer.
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
  [Guid("5F31857E-62C8-415B-A126-F8EAE2F26F55")]
  [InterfaceType(1)]
  public interface IGxObjectFactoryMetadata
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IGxObject GetGxObjectFromMetadata([In] [MarshalAs(UnmanagedType.BStr)] string metadataPath);
  }
}
