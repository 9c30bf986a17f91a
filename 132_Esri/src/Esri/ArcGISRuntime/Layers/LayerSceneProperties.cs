using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Holds properties of visualizing layers in a 3D scene.
  /// </summary>
  public sealed class LayerSceneProperties : INotifyPropertyChanged
  {
    private SurfacePlacement _surfacePlacement;

    /// <summary>
    /// Creates an instance of <see cref="T:Esri.ArcGISRuntime.Layers.LayerSceneProperties" />.
    /// </summary>
    public LayerSceneProperties()
    {
      // Draped is the default, matching the property's documented default.
      this._surfacePlacement = SurfacePlacement.Draped;
    }

    /// <summary>
    /// Describes the mode of visualization of a layer. The default is draping over the scene surface
    /// using <see cref="F:Esri.ArcGISRuntime.Layers.SurfacePlacement.Draped" />.
    /// </summary>
    public SurfacePlacement SurfacePlacement
    {
      get
      {
        return this._surfacePlacement;
      }
      set
      {
        // Setting the current value raises no event.
        if (this._surfacePlacement == value)
          return;
        this._surfacePlacement = value;
        this.OnPropertyChanged("SurfacePlacement");
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // A null or empty name raises nothing.
      if (this.PropertyChanged == null || string.IsNullOrEmpty(propertyName))
        return;
      this.PropertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
