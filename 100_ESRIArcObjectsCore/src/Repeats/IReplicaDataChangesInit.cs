/*
 * Declares a one-method COM interface whose Init receives a replica object and a checkout
 * workspace name, both marshaled as COM interface pointers.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("E513366A-6FE2-42D4-AC95-40DEC7122F57")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaDataChangesInit
  {
    void Init([In][MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace);
  }
}
