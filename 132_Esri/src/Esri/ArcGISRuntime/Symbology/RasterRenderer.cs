using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;
using RuntimeCore = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology
{
  /// <summary>
  /// Base class for raster renderers.
  /// </summary>
  public abstract class RasterRenderer
  {
    /// <summary>
    /// Protected, so instances can only be created through a derived type.
    /// </summary>
    protected RasterRenderer()
    {
    }
  }
}
