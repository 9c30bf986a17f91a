/*
 * Declares a COM-imported interface with two parameterless void calls, Connect and Disconnect,
 * each forwarded by the runtime to the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [Guid("3F5C143C-8E15-40C7-8CE8-F67289C6842A")]
  [InterfaceType(1)]
  [ComImport]
  [TypeLibType(256)]
  public interface IGxRemoteConnection
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Connect();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Disconnect();
  }
}
