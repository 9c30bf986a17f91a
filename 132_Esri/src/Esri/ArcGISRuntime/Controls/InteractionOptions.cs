/*
 * Holds a master IsEnabled switch plus separate zoom, rotation and pan option objects for a map or
 * scene control, and raises its own PropertyChanged whenever any of them changes. Each child
 * object's change events are re-raised under the name of the property that holds that child, so
 * one listener on this object covers every flag. Internal static helpers combine the master switch
 * with the relevant child's flags to decide whether a given gesture is allowed. In those helpers,
 * a null options object or a null child counts as permitted.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Provides configurable settings for user interactions with a <see cref="MapView"/>,<see cref="SceneView"/>.
  /// </summary>
  /// <remarks>
  /// An instance of a <see cref="InteractionOptions"/> is found on the Interaction object of a <see cref="MapView"/>, 
  /// <see cref="SceneView"/>.
  /// </remarks>
  public class InteractionOptions : INotifyPropertyChanged
  {
    /// <summary>
    /// Defaults to true, so a new instance allows interaction unless a child option turns a gesture
    /// off.
    /// </summary>
    private bool m_isEnabled=true;
    private ZoomOptions m_zoomOptions;
    private RotationOptions m_rotationOptions;
    private PanOptions m_panOptions;

    /// <summary>
    /// Constructs a new InteractionOptions.
    /// </summary>
    public InteractionOptions()
    {
      // Assigning through the properties rather than the fields subscribes to each child's
      // PropertyChanged from the start; no outside handler exists yet, so the resulting events go
      // unheard.
      this.ZoomOptions = new ZoomOptions();
      this.RotationOptions = new RotationOptions();
      this.PanOptions = new PanOptions();
    }

    /// <summary>
    /// Gets or sets a value indicating whether interactions are enabled for the associated control.
    /// </summary>
    public bool IsEnabled
    {
      get { return m_isEnabled; }
      set
      {
        if (m_isEnabled != value)
        {
          m_isEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="ZoomOptions">ZoomOptions</see> on the control.
    /// </summary>
    public ZoomOptions ZoomOptions
    {
      get { return this.m_zoomOptions; }
      set
      {
        // This is a reference comparison: assigning the same instance again does nothing and
        // raises no event.
        if (this.m_zoomOptions != value)
        {
          // The old child is unhooked before being replaced, so its later changes no longer reach
          // this object's listeners; null is accepted and leaves nothing hooked.
          if (this.m_zoomOptions!= null)
          {
            this.m_zoomOptions.PropertyChanged -= ZoomOptions_PropertyChanged;
          }
          this.m_zoomOptions = value;
          if (this.m_zoomOptions != null)
          {
            this.m_zoomOptions.PropertyChanged += ZoomOptions_PropertyChanged;
          }
          OnPropertyChanged("ZoomOptions");
        }
      }
    }

    /// <summary>
    /// The child's own property name is dropped, so listeners learn that something in ZoomOptions
    /// changed but not which flag.
    /// </summary>
    private void ZoomOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("ZoomOptions");
    }

    /// <summary>
    /// Gets or sets the <see cref="RotationOptions">RotationOptions</see> on the control.
    /// </summary>
    public RotationOptions RotationOptions
    {
      get { return this.m_rotationOptions; }
      set
      {
        if (this.m_rotationOptions != value)
        {
          if (this.m_rotationOptions != null)
          {
            this.m_rotationOptions.PropertyChanged -= RotationOptions_PropertyChanged;
          }
          this.m_rotationOptions = value;
          if (this.m_rotationOptions != null)
          {
            this.m_rotationOptions.PropertyChanged += RotationOptions_PropertyChanged;
          }
          OnPropertyChanged("RotationOptions");
        }
      }
    }

    private void RotationOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("RotationOptions");
    }

    /// <summary>
    /// Gets or sets the <see cref="PanOptions">PanOptions</see> on the control.
    /// </summary>
    public PanOptions PanOptions
    {
      get { return this.m_panOptions; }
      set
      {
        if (this.m_panOptions != value)
        {
          if (this.m_panOptions != null)
          {
            this.m_panOptions.PropertyChanged -= PanOptions_PropertyChanged;
          }
          this.m_panOptions = value;
          if (this.m_panOptions != null)
          {
            this.m_panOptions.PropertyChanged += PanOptions_PropertyChanged;
          }
          OnPropertyChanged("PanOptions");
        }
      }
    }

    private void PanOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("PanOptions");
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
      // With no subscribers, nothing is raised.
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// A null options object permits everything, and the helpers below follow the same rule.
    /// </summary>
    internal static bool IsInteractionEnabled(InteractionOptions options)
    {
      return (options == null || options.IsEnabled);
    }

    internal static bool IsPinchZoomEnabled(InteractionOptions options)
    {
      // All levels must agree. For example, IsEnabled true, ZoomOptions.IsEnabled true and
      // IsPinchEnabled false gives false, while a null ZoomOptions gives true.
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsPinchEnabled))));
    }

    internal static bool IsDoubleTappedZoomEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsDoubleTappedEnabled))));
    }

    /// <summary>
    /// RotationOptions.IsEnabled starts as false, so the child created by the constructor makes
    /// this return false until rotation is switched on.
    /// </summary>
    internal static bool IsRotationEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.RotationOptions == null || options.RotationOptions.IsEnabled)));
    }

    internal static bool IsDragEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.PanOptions == null || (options.PanOptions.IsEnabled && options.PanOptions.IsDragEnabled))));
    }

    internal static bool IsFlickEnabled(InteractionOptions options)
    {
      // Flick also requires IsDragEnabled, so turning drag off blocks flick even when
      // IsFlickEnabled is true.
      return (options == null || (options.IsEnabled && (options.PanOptions == null || (options.PanOptions.IsEnabled && options.PanOptions.IsDragEnabled && options.PanOptions.IsFlickEnabled))));
    }

    internal static bool IsStylusZoomEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsStylusEnabled))));
    }

    internal static bool IsStylusPanEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.PanOptions == null || (options.PanOptions.IsEnabled && options.PanOptions.IsStylusEnabled))));
    }

    internal static bool IsMouseWheelZoomEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsMouseWheelEnabled))));
    }

    /// <summary>
    /// Forward is returned when options or ZoomOptions is null, or when the setting is Forward; any
    /// other value maps to Backward. The enabled flags are not checked here.
    /// </summary>
    private static MouseWheelDirection MouseWheelZoomInDirection(InteractionOptions options)
    {
      return (options == null || options.ZoomOptions == null || options.ZoomOptions.MouseWheelZoomInDirection == MouseWheelDirection.Forward ? MouseWheelDirection.Forward : MouseWheelDirection.Backward);
    }

    internal static bool IsMouseWheelZoomIn(InteractionOptions options, int wheelValue)
    {
      MouseWheelDirection zoomInDirection = MouseWheelZoomInDirection(options);

      // This only picks the zoom direction; IsMouseWheelZoomEnabled decides whether the wheel
      // zooms at all. With Forward, a wheelValue of 120 gives true and -120 gives false; with
      // Backward the results are reversed. A wheelValue of 0 always gives false.
      return ((wheelValue > 0 && zoomInDirection == MouseWheelDirection.Forward) || (wheelValue < 0 && zoomInDirection == MouseWheelDirection.Backward));
    }

    internal static bool IsKeyboardZoomEnabled(InteractionOptions options)
    {
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsKeyboardEnabled))));
    }

    internal static bool IsZoomBoxEnabled(InteractionOptions options)
    {
      // The master switch and the zoom switch must both be on, along with IsZoomBoxEnabled.
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsZoomBoxEnabled))));
    }

    internal static bool IsKeyboardPanEnabled(InteractionOptions options)
    {
      // Keyboard panning depends on PanOptions.IsEnabled and IsKeyboardEnabled; IsDragEnabled is
      // not checked here.
      return (options == null || (options.IsEnabled && (options.PanOptions == null || (options.PanOptions.IsEnabled && options.PanOptions.IsKeyboardEnabled))));
    }

    internal static bool IsTwoFingerTapEnabled(InteractionOptions options)
    {
      // This follows the same nesting as the other zoom gestures, with IsTwoFingerTapEnabled as
      // the last check.
      return (options == null || (options.IsEnabled && (options.ZoomOptions == null || (options.ZoomOptions.IsEnabled && options.ZoomOptions.IsTwoFingerTapEnabled))));
    }
  }
}
