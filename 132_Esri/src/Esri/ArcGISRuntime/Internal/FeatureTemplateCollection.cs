/*
 * RuntimeCollection of FeatureTemplate over a CoreArray. Items map to CoreElements through their
 * core template, and CoreElements are turned back into templates by
 * FeatureTemplate.CreateFromCore.
 */
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal class FeatureTemplateCollection : RuntimeCollection<FeatureTemplate>
  {
    internal FeatureTemplateCollection(CoreArray coreFilters) : base(coreFilters) { }

    private protected override CoreElement CreateElementFromInstance(FeatureTemplate element)
    {
      return CoreElement.FromFeatureTemplate(element.CoreFeatureTemplate);
    }

    private protected override FeatureTemplate CreateInstanceFromElement(CoreElement coreElement)
    {
      return FeatureTemplate.CreateFromCore(coreElement.GetValueAsFeatureTemplate());
    }
  }
}
