/*
 * Non-observable list of GeoElement over a CoreArray. It hands every element it creates the same
 * optional layer content given at construction. The conversion to a CoreElement is left to
 * GeoElement.GetCoreElement and not to a single typed factory.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class GeoElementList : RuntimeCollection<GeoElement>
  {
    internal GeoElementList(CoreArray array, ILayerContent? layerContent = null) : base(array) { _layerContent = layerContent; }

    private protected override CoreElement CreateElementFromInstance(GeoElement element)
    {
      return GeoElement.GetCoreElement(element);
    }

    private protected override GeoElement CreateInstanceFromElement(CoreElement coreElement)
    {
      return GeoElement.CreateFromCore(coreElement, _layerContent);
    }

    /// <summary>
    /// Null unless supplied to the constructor; passed as is to every GeoElement.CreateFromCore
    /// call.
    /// </summary>
    private readonly ILayerContent? _layerContent;
  }
}
