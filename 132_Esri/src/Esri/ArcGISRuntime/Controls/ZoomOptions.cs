using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Provides configurable settings for User Interactions that can cause Zoom <see cref="MapView"/> behavior.
  /// </summary>
  /// <remarks>
  /// An instance of a <see cref="ZoomOptions"/> is found on the InteractionOptions object of a <see cref="MapView"/>.
  /// </remarks>
  public class ZoomOptions : INotifyPropertyChanged
  {
    /// <summary>
    /// Every zoom input starts enabled except the stylus, which has no initializer and so starts
    /// false.
    /// </summary>
    private bool m_isEnabled=true;
    private bool m_isDoubleTappedEnabled=true;
    private bool m_isPinchEnabled=true;
    private bool m_isStylusEnabled;
    private bool m_isKeyboardEnabled=true;
    private bool m_isMouseWheelEnabled=true;
    /// <summary>
    /// With no initializer, this holds the enum's default value. InteractionOptions treats every
    /// value other than Forward as Backward.
    /// </summary>
    private MouseWheelDirection m_zoomInWheelDirection;
    private bool m_isZoomBoxEnabled=true;
    private bool m_isTwoFingerTapEnabled=true;

    /// <summary>
    /// Gets or sets whether zooming is enabled in the <see cref="MapView"/>.
    /// </summary>
    /// <remarks>
    /// This is a master toggle that enables/disables zoom in/out functionality from interactions in the control.
    /// </remarks>
    public bool IsEnabled
    {
      get { return this.m_isEnabled; }
      set
      {
        if (this.m_isEnabled != value)
        {
          this.m_isEnabled = value;
          // InteractionOptions re-raises every change here as a "ZoomOptions" change.
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether mouse double tap, touch only double tap, or pen double tap will cause the map to zoom in/out (one level at a time) toward the position of the double tap.
    /// </summary>
    /// <remarks>
    /// This is on by default.
    /// </remarks>
    public bool IsDoubleTappedEnabled
    {
      get { return this.m_isDoubleTappedEnabled; }
      set
      {
        if (this.m_isDoubleTappedEnabled != value)
        {
          this.m_isDoubleTappedEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the pinching touch gesture zoom (two fingers) can zoom in/out continuously (fractionally) toward the center position of the pinching.
    /// </summary>
    /// <remarks>
    /// The default is on.
    /// </remarks>
    public bool IsPinchEnabled
    {
      get { return this.m_isPinchEnabled; }
      set
      {
        if (this.m_isPinchEnabled != value)
        {
          this.m_isPinchEnabled = value;
          OnPropertyChanged();
        }
      }
    }


    /// <summary>
    /// Gets or sets whether stylus/pen zoom behavior is enabled.
    /// </summary>
    /// <remarks>
    /// If it is set to true, a double-tap on a the control will cause zoom-in/zoom-out one level toward the location of the double-tap.
    /// </remarks>
    public bool IsStylusEnabled
    {
      get { return this.m_isStylusEnabled; }
      set
      {
        if (this.m_isStylusEnabled != value)
        {
          this.m_isStylusEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether zooming in and out (and to a selected area) by keyboard is enabled when the <see cref="IsEnabled"/> property is also enabled.
    /// </summary>
    /// <remarks>
    /// The default is enabled.
    /// </remarks>
    public bool IsKeyboardEnabled
    {
      get { return this.m_isKeyboardEnabled; }
      set
      {
        if (this.m_isKeyboardEnabled != value)
        {
          this.m_isKeyboardEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether mouse wheel behavior of either continuous zoom in/out toward the center of the <see cref="MapView"/> is enabled when the <see cref="IsEnabled"/> property is also enabled.
    /// </summary>
    public bool IsMouseWheelEnabled
    {
      get { return this.m_isMouseWheelEnabled; }
      set
      {
        if (this.m_isMouseWheelEnabled != value)
        {
          this.m_isMouseWheelEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the direction of the mouse wheel that will cause
    /// a <see cref="MapView"/> control to zoom it's content in.
    /// </summary>
    public MouseWheelDirection MouseWheelZoomInDirection
    {
      get { return m_zoomInWheelDirection; }
      set
      {
        // The event is raised only when the direction changes.
        if (m_zoomInWheelDirection != value)
        {
          m_zoomInWheelDirection = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the "mouse drag will create a zoom bounding box to the area of interest" behavior is enabled when the <see cref="IsEnabled"/> property is also enabled.
    /// </summary>
    public bool IsZoomBoxEnabled
    {
      get { return this.m_isZoomBoxEnabled; }
      set
      {
        // The event is raised only on a change. IsZoomBoxEnabled is honored only while IsEnabled
        // and the interaction-level switch are also true.
        if (this.m_isZoomBoxEnabled != value)
        {
          this.m_isZoomBoxEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether zooming out with a two-finger touch tap is enabled when the <see cref="IsEnabled"/> property is also enabled.
    /// </summary>
    /// <remarks>
    /// If it is set to true, zoom out by one level.
    /// </remarks>
    public bool IsTwoFingerTapEnabled
    {
      get { return this.m_isTwoFingerTapEnabled; }
      set
      {
        // The event is raised only on a change. IsTwoFingerTapEnabled is honored only while
        // IsEnabled and the interaction-level switch are also true.
        if (this.m_isTwoFingerTapEnabled != value)
        {
          this.m_isTwoFingerTapEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the <see cref="PropertyChanged"/> event.
    /// </summary>
    /// <param name="propertyName">The name of the <see cref="INotifyPropertyChanged"/> property that changed.</param>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
