/*
 * Observable collection of DisplayFilter backed by a CoreVector. The two overrides convert each
 * way: one wraps the filter's core object in a CoreElement, the other rebuilds a DisplayFilter
 * through CreateFromCore. The context argument goes unused.
 */
using System.Threading;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal class DisplayFilterCollection : RuntimeObservableCollection<DisplayFilter>
  {
    internal DisplayFilterCollection(CoreVector coreFilters) : base(coreFilters) { }

    private protected override CoreElement CreateElementFromInstance(DisplayFilter element)
    {
      return CoreElement.FromDisplayFilter(element.CoreDisplayFilter);
    }

    private protected override DisplayFilter CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return DisplayFilter.CreateFromCore(coreElement.GetValueAsDisplayFilter());
    }
  }
}
