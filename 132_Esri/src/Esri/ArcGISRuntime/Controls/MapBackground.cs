/*
 * Describes the map's background fill and the grid drawn on it: fill colour, grid line colour,
 * line width and grid spacing. Each setter stores a value only when it differs from the current
 * one and then raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// The background for the map.
  /// </summary>
  public sealed class MapBackground : INotifyPropertyChanged
  {
    /// <summary>
    /// The defaults are written straight to the backing fields, so building the object raises no
    /// events. The 0.1f width is widened to double when stored.
    /// </summary>
    public MapBackground()
    {
      _color = Color.FromArgb(255, 229, 229, 229);
      _gridColor = Color.FromArgb(255, 204, 204, 204);
      _gridSize = 100;
      _lineWidth = 0.1f;
    }

    public Color Color
    {
      get { return _color; }
      set
      {
        if (_color != value)
        {
          _color = value;
          OnPropertyChanged();
        }
      }
    }
    private Color _color;

    public Color GridColor
    {
      get { return _gridColor; }
      set
      {
        if (_gridColor != value)
        {
          _gridColor = value;
          OnPropertyChanged();
        }
      }
    }
    private Color _gridColor;

    /// <summary>
    /// No range check is made, so zero or negative widths and sizes are stored as given.
    /// </summary>
    public double LineWidth
    {
      get { return _lineWidth; }
      set
      {
        if (_lineWidth != value)
        {
          _lineWidth = value;
          OnPropertyChanged();
        }
      }
    }
    private double _lineWidth;

    public double GridSize
    {
      get { return _gridSize; }
      set
      {
        if (_gridSize != value)
        {
          _gridSize = value;
          OnPropertyChanged();
        }
      }
    }
    private double _gridSize;

    // Declare the PropertyChanged event 
    public event PropertyChangedEventHandler PropertyChanged;

    // Create the OnPropertyChanged method to raise the event 
    private void OnPropertyChanged([CallerMemberName]string propertyName = null)
    {
      // CallerMemberName supplies the property name. Nothing is raised when there are no
      // subscribers or the name is null or empty.
      if (this.PropertyChanged != null && !string.IsNullOrEmpty(propertyName))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
