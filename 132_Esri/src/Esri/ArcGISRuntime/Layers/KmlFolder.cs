/*
 * Wraps a core KML folder node as a container feature. Each constructor forwards to the container
 * initialization, which records the open state, the core node, the weakly held parent and the
 * dispatcher.
 */
using System.Windows.Threading;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Represents a KmlContainer capable of holding other KmlFeature items.
  /// </summary>
  public sealed class KmlFolder : KmlContainer
  {
    #region Construction

    // Internal constructor.
    internal KmlFolder(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlFeature parent,
                       Dispatcher dispatcher)
    {
      InitializeKmlContainer(coreKmlFeature, parent, dispatcher);
    }

    internal KmlFolder(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlLayer parent,
                       Dispatcher dispatcher)
    {
      InitializeKmlContainer(coreKmlFeature, parent, dispatcher);
    }

    #endregion
  }
}
