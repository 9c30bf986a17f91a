using System.Linq;
using Res = Esri.ArcGISRuntime.Resources.Strings;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A base class for SceneSymbols that draw lines. Created from a line of some type.
  /// </summary>
  public abstract class SceneLineSymbol : SceneSymbol
  {
    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    /// <value>
    /// The color.
    /// </value>
    public abstract Color Color
    {
      get;
      set;
    }
    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>
    /// The width.
    /// </value>
    public abstract double Width
    {
      // TubeLineSymbol narrows this to float when it builds its native symbol.
      get;
      set;
    }

    /// <summary>
    /// Internal, so only line symbol types in this assembly can derive.
    /// </summary>
    internal SceneLineSymbol()
    {
    }
  }
}
