using System.Linq;
using Res = Esri.ArcGISRuntime.Resources.Strings;
using System.Runtime.CompilerServices;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;
using RuntimeCore = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A base class for SceneSymbols that draw a 3D point. Created from a marker of some type.
  /// </summary>
  public abstract class SceneMarkerSymbol : SceneSymbol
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
    /// Gets or sets the rotation angle in degrees around the Vertical axis.
    /// </summary>
    /// <value>
    /// The heading.
    /// </value>
    public abstract double Heading
    {
      // Derived types pass Heading, Pitch and Roll to the native symbol without range checks, so
      // values such as 370 or -10 reach the native core unchanged.
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Lateral axis.
    /// </summary>
    /// <value>
    /// The pitch.
    /// </value>
    public abstract double Pitch
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Longitudinal axis.
    /// </summary>
    /// <value>
    /// The roll.
    /// </value>
    public abstract double Roll
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets how the Point is positioned relative to the geometry.
    /// </summary>
    /// <value>
    /// The AnchorPosition.
    /// </value>
    public abstract SceneSymbolAnchorPosition AnchorPosition
    {
      // Derived types convert this to the native position enum with a plain cast, so the member
      // values of both enums must stay in step.
      get;
      set;
    }

    /// <summary>
    /// Internal, so only marker types in this assembly can derive. Each one keeps its own fields
    /// and its own cached native symbol behind these members.
    /// </summary>
    internal SceneMarkerSymbol()
    {
    }
  }
}
