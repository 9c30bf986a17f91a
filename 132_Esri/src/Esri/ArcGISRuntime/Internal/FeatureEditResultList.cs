/*
 * Non-observable list of FeatureEditResult over a CoreArray. It converts each item to a
 * CoreElement from its core result, and rebuilds items through FeatureEditResult.CreateFromCore.
 */
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class FeatureEditResultList : RuntimeCollection<FeatureEditResult>
  {
    internal FeatureEditResultList(CoreArray array) : base(array) { }

    private protected override CoreElement CreateElementFromInstance(FeatureEditResult element)
    {
      return CoreElement.FromFeatureEditResult(element.CoreFeatureEditResult);
    }

    private protected override FeatureEditResult CreateInstanceFromElement(CoreElement coreElement)
    {
      return FeatureEditResult.CreateFromCore(coreElement.GetValueAsFeatureEditResult());
    }
  }
}
