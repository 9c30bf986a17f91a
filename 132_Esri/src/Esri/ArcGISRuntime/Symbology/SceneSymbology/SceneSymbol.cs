using System;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;
using RuntimeCore = Esri.ArcGISRuntime.RuntimeCore;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A base class for all Symbols that are used to style Graphics created for display in a SceneView.
  /// </summary>
  public abstract class SceneSymbol : Symbol
  {
    /// <summary>
    /// Internal, so only types in this assembly can derive a scene symbol.
    /// </summary>
    internal SceneSymbol()
    {
    }

    /// <summary>
    /// This method is not supported for a SceneSymbol. Calling this method will throw a NotImplementedException.
    /// </summary>
    public override Task<ImageSource> CreateSwatchAsync()
    {
      // Always throws, so code that builds swatches for legends or previews must not call this on
      // any scene symbol.
      throw new NotImplementedException();
    }
  }
}
