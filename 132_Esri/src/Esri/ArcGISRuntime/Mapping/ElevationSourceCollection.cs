/*
 * Keeps an observable list of elevation sources in step with a native core vector, turning each
 * source into a core element when it is stored and back into a typed wrapper when it is read.
 */
using System.Threading;
using RTCore = global::RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  public class ElevationSourceCollection : RuntimeObservableCollection<ElevationSource>
  {
    #region constructor
    internal ElevationSourceCollection(RTCore.CoreVector elevationSources, SynchronizationContext context)
        : base(elevationSources, context, false)
    {
    }
    #endregion

    #region ElevationSource-specific overrides
    private protected override RTCore.CoreElement CreateElementFromInstance(ElevationSource element)
    {
      return RTCore.CoreElement.FromElevationSource(element.CoreElevationSource);
    }

    private protected override ElevationSource CreateInstanceFromElementSync(RTCore.CoreElement coreElement, SynchronizationContext context)
    {
      // ElevationSource.CreateFromCore picks the subclass from the core object's type, so an
      // element of an unsupported type throws NotImplementedException.
      return ElevationSource.CreateFromCore(coreElement.GetValueAsElevationSource(), context);
    }
    #endregion
  }
}
