/*
 * Declares a COM interface that takes UID objects to look up and unregister, returns an integer
 * from FindExtension, and registers IReplicaDescriptionExtension objects passed as interface
 * pointers.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("3F980B98-EB3D-4A29-82AE-A2475701048D")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaDescriptionExtensionManager
  {
    System.Int32 FindExtension([In][MarshalAs(UnmanagedType.Interface)] UID pGUID);
    void RegisterExtension([In][MarshalAs(UnmanagedType.Interface)] IReplicaDescriptionExtension rdExtension);
    void UnRegisterExtension([In][MarshalAs(UnmanagedType.Interface)] UID pGUID);
  }
}
