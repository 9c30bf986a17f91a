/*
 * Declares a one-method COM interface whose DoModal takes a replica-admin object, an integer type
 * code and a window handle passed as a 32-bit integer.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("268815EA-365D-447A-B7F6-BF4CBE188610")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaManager
  {
    void DoModal([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceReplicasAdmin rw, [In] System.Int32 rType, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 hWnd);
  }
}
