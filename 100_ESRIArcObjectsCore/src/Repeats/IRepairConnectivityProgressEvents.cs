/*
 * Declares a five-member COM callback interface and four delegates hidden from COM. The delegates
 * repeat the signatures of MaxFeatures, StepValue, Step and IsCancelled, so a handler for each
 * takes the same arguments and returns the same type.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("CFA5B406-5B16-4817-86E5-BC632A7988C8")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IRepairConnectivityProgressEvents
  {
    void PutMessage([In][MarshalAs(UnmanagedType.BStr)] System.String phaseMessage);
    void MaxFeatures([In] System.Int32 MaxFeatures);
    void StepValue([In] System.Int32 StepValue);
    void Step();
    /// <summary>
    /// This is the only member that returns a value to the caller, and the matching delegate type
    /// below also returns Boolean rather than void.
    /// </summary>
    System.Boolean IsCancelled();
  }

  [ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_MaxFeaturesEventHandler([In] System.Int32 MaxFeatures);

  [ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_StepValueEventHandler([In] System.Int32 StepValue);

  [ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_StepEventHandler();

  [ComVisible(false)]
  public delegate System.Boolean IRepairConnectivityProgressEvents_IsCancelledEventHandler();
}
