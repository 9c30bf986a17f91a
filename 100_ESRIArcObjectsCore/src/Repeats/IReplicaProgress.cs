/*
 * Declares an IUnknown-based COM interface with one method, Startup, which receives an
 * esriReplicaProgress value.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("5435D16A-5AA0-427F-BDAD-24BD6AABF858")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaProgress
  {
    void Startup(esriReplicaProgress rProgress);
  }
}
