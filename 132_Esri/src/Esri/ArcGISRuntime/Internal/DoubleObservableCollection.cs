/*
 * Observable collection of doubles over a CoreVector. Items are stored as Float64 elements and
 * read back as plain values, so no wrapper objects are involved and the context goes unused.
 */
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class DoubleObservableCollection : RuntimeObservableCollection<double>
  {
    internal DoubleObservableCollection(CoreVector ids) : base(ids) { }

    private protected override CoreElement CreateElementFromInstance(double element)
    {
      return CoreElement.FromFloat64(element);
    }

    private protected override double CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return coreElement.GetValueAsFloat64();
    }
  }
}
