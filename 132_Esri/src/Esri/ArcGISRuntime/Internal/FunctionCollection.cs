/*
 * Observable collection of UtilityTraceFunction backed by a CoreVector. A function is stored as a
 * CoreElement of its core object and read back through UtilityTraceFunction.CreateFromCore; the
 * synchronization context is not consulted.
 */
using System.Threading;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal class FunctionCollection : RuntimeObservableCollection<UtilityTraceFunction>
  {
    internal FunctionCollection(CoreVector coreAssetTypes) : base(coreAssetTypes) { }

    private protected override CoreElement CreateElementFromInstance(UtilityTraceFunction element)
    {
      return CoreElement.FromUtilityTraceFunction(element.CoreUtilityTraceFunction);
    }

    private protected override UtilityTraceFunction CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return UtilityTraceFunction.CreateFromCore(coreElement.GetValueAsUtilityTraceFunction());
    }
  }
}
