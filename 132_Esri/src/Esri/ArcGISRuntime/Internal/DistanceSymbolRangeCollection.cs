/*
 * Observable collection of DistanceSymbolRange over a CoreVector. An item becomes a CoreElement
 * wrapping its core range, and a CoreElement is turned back into an item through
 * DistanceSymbolRange.CreateFromCore. The synchronization context is ignored.
 */
using System.Threading;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class DistanceSymbolRangeCollection : RuntimeObservableCollection<DistanceSymbolRange>
  {
    internal DistanceSymbolRangeCollection(CoreVector options) : base(options) { }

    private protected override CoreElement CreateElementFromInstance(DistanceSymbolRange element)
    {
      return CoreElement.FromDistanceSymbolRange(element.CoreDistanceSymbolRange);
    }

    private protected override DistanceSymbolRange CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return DistanceSymbolRange.CreateFromCore(coreElement.GetValueAsDistanceSymbolRange());
    }
  }
}
