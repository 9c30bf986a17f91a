/*
 * Observable collection of GeometricEffect over a CoreVector. Each effect maps to a CoreElement
 * holding its core effect, and elements map back through GeometricEffect.CreateFromCore; the
 * context argument is unused.
 */
using System.Threading;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class GeometricEffectCollection : RuntimeObservableCollection<GeometricEffect>
  {
    internal GeometricEffectCollection(CoreVector geometricEffects) : base(geometricEffects) { }

    private protected override CoreElement CreateElementFromInstance(GeometricEffect element)
    {
      return CoreElement.FromGeometricEffect(element.CoreGeometricEffect);
    }

    private protected override GeometricEffect CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
      return GeometricEffect.CreateFromCore(coreElement.GetValueAsGeometricEffect());
    }

  }
}
