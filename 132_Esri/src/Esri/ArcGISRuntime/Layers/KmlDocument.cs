/*
 * Wraps a core KML document node as a container feature. Both constructors only forward to the
 * container initialization, one for a parent feature and one for a parent KML layer.
 */
using System.Windows.Threading;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Represents a KmlContainer capable of holding other KmlFeature items.
  /// </summary>
  public sealed class KmlDocument : KmlContainer
  {
    #region Construction

    internal KmlDocument(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlFeature parent,
                         Dispatcher dispatcher)
    {
      InitializeKmlContainer(coreKmlFeature, parent, dispatcher);
    }

    internal KmlDocument(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlLayer parent,
                         Dispatcher dispatcher)
    {
      InitializeKmlContainer(coreKmlFeature, parent, dispatcher);
    }

    #endregion
  }
}
