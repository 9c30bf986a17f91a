/*
 * Observable collection of UtilityTraceFunctionBarrier over a CoreVector. Each barrier becomes a
 * CoreElement wrapping its core barrier. The reverse direction rebuilds a barrier with
 * UtilityTraceFunctionBarrier.CreateFromCore, and the context parameter goes unused.
 */
using System.Threading;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal class FunctionBarrierCollection : RuntimeObservableCollection<UtilityTraceFunctionBarrier>
  {
    internal FunctionBarrierCollection(CoreVector functionBarriers) : base(functionBarriers) { }

    private protected override CoreElement CreateElementFromInstance(UtilityTraceFunctionBarrier item)
    {
      return CoreElement.FromUtilityTraceFunctionBarrier(item.CoreUtilityTraceFunctionBarrier);
    }

    private protected override UtilityTraceFunctionBarrier CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return UtilityTraceFunctionBarrier.CreateFromCore(coreElement.GetValueAsUtilityTraceFunctionBarrier());
    }
  }
}
