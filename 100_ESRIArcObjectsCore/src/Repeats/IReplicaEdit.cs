/*
 * Declares a one-method COM interface whose Init takes an IReplica as a COM interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [Guid("891AC2B8-4744-454C-8E16-1C46C38FC0B4")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [ComImport()]
  public interface IReplicaEdit
  {
    void Init([In, MarshalAs(UnmanagedType.Interface)] IReplica otherReplica);
  }
}
