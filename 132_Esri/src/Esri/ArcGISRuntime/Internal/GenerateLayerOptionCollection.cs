/*
 * Observable collection of GenerateLayerOption over a CoreVector. Options are written as
 * CoreElements of their core object and read back through GenerateLayerOption.CreateFromCore; the
 * context is not used.
 */
using System.Threading;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class GenerateLayerOptionCollection : RuntimeObservableCollection<GenerateLayerOption>
  {
    internal GenerateLayerOptionCollection(CoreVector options) : base(options) { }

    private protected override CoreElement CreateElementFromInstance(GenerateLayerOption element)
    {
      return CoreElement.FromGenerateLayerOption(element.CoreGenerateLayerOption);
    }

    private protected override GenerateLayerOption CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return GenerateLayerOption.CreateFromCore(coreElement.GetValueAsGenerateLayerOption());
    }
  }
}
