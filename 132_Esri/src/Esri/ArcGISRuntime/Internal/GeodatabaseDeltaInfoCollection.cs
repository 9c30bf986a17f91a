/*
 * Observable collection of GeodatabaseDeltaInfo, backed by a CoreArrayObservable instead of a
 * CoreVector. Items convert to CoreElements from their core delta info and back through
 * GeodatabaseDeltaInfo.CreateFromCore, ignoring the context.
 */
using System.Threading;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal class GeodatabaseDeltaInfoCollection : RuntimeObservableCollection<GeodatabaseDeltaInfo>
  {
    internal GeodatabaseDeltaInfoCollection(CoreArrayObservable geodatabaseDeltaInfos) : 
      base(geodatabaseDeltaInfos) { }

    private protected override CoreElement CreateElementFromInstance(GeodatabaseDeltaInfo item)
    {
      return CoreElement.FromGeodatabaseDeltaInfo(item.CoreGeodatabaseDeltaInfo);
    }

    private protected override GeodatabaseDeltaInfo CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return GeodatabaseDeltaInfo.CreateFromCore(coreElement.GetValueAsGeodatabaseDeltaInfo());
    }
  }
}
