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
    /// <summary>
    /// Parameter lacks [In], but enums are value types and still pass by value.
    /// </summary>
    void Startup(esriReplicaProgress rProgress);
  }

  /// <summary>
  /// Delegates name property setters that this interface does not declare, so they cannot bind to
  /// its members.
  /// </summary>
  [ComVisible(false)]
  public delegate void IReplicaProgress_set_CurrentReplicaOperationEventHandler([In] esriReplicaProgress value);

  [ComVisible(false)]
  public delegate void IReplicaProgress_set_ReplicaObjectCountEventHandler([In] System.Int32 value);

  [ComVisible(false)]
  public delegate void IReplicaProgress_set_ReplicaOperationsEventHandler([In] System.Int32 value);

  [ComVisible(false)]
  public delegate void IReplicaProgress_StartupEventHandler(esriReplicaProgress rProgress);
}
