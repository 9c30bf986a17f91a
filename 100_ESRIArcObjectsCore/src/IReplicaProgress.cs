/*
 * Declares three delegate types hidden from COM, each taking one value: the first an
 * esriReplicaProgress value, the last two a 32-bit integer.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void IReplicaProgress_set_CurrentReplicaOperationEventHandler([In] esriReplicaProgress value);

  [ComVisible(false)]
  public delegate void IReplicaProgress_set_ReplicaObjectCountEventHandler([In] System.Int32 value);

  [ComVisible(false)]
  public delegate void IReplicaProgress_set_ReplicaOperationsEventHandler([In] System.Int32 value);

}
