using Esri.ArcGISRuntime.Internal;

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
