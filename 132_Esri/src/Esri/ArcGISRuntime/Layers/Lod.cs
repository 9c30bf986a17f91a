using Esri.ArcGISRuntime.Geometry;
using System.Windows;

namespace Esri.ArcGISRuntime.Layers
{

  /// <summary>
  /// A level of detail that has
  /// a method to compare itself with other Lod objects.
  /// </summary>
  public sealed class Lod : System.IComparable<Lod>
  {
    /// <summary>
    /// Constructor for the Lod class.
    /// </summary>
    /// <param name="resolution">The layer resolution.</param>
    /// <param name="scale">The layer scale.</param>
    public Lod(double resolution, double scale)
    {
      Resolution = resolution;
      Scale = scale;
    }

    /// <summary>
    /// Gets the layer resolution.
    /// </summary>
    public double Resolution { get; private set; }

    /// <summary>
    /// Gets the layer scale.
    /// </summary>
    public double Scale { get; private set; }

    /// <summary>
    /// Used for comparing with other Lod objects by resolution.
    /// </summary>
    /// <param name="other">The other level.</param>
    public int CompareTo(Lod other)
    {
      return Resolution.CompareTo(other.Resolution);
    }
  }
}
