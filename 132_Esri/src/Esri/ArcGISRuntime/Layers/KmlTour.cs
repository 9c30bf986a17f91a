/*
 * KML tour feature with no members of its own; both constructors only pass the core feature, its
 * parent feature or layer, and the dispatcher to InitializeKmlFeature.
 */
using RuntimeCoreNet;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  public sealed class KmlTour : KmlFeature
  {
    internal KmlTour(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    internal KmlTour(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }
  }
}
