using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Media;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.UI.Controls
{
  /// <summary>
  /// MapView AutomationPeer supplying properties and methods for WPF underlying implementation by
  /// UIA (UI Automation) and narrator.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public abstract class GeoViewAutomationPeer : FrameworkElementAutomationPeer
  {
    private readonly GeoView _geoView;
    private DispatcherTimer _timer;

    internal GeoViewAutomationPeer(GeoView owner)
      : base(owner)
    {
      _geoView = owner;
    }

    /// <summary>
    /// Each call restarts a half-second timer; IsInteracting stays true until the timer fires or
    /// Complete runs, so a burst of automation calls counts as one interaction.
    /// </summary>
    internal void BeginInteracting()
    {
      if (_timer != null)
      {
        _timer.Stop();
        _timer.Start();
      }
      else
      {
        _timer = new DispatcherTimer();
        _timer.Interval = System.TimeSpan.FromSeconds(.5);
        _timer.Tick += Timer_Tick;
        _timer.Start();

        // The flag is set only when a new timer is created, because an existing timer means it is
        // already true.
        _geoView.CoreGeoView.IsInteracting = true;
      }
    }

    /// <summary>
    /// Ends the interaction at once; nothing happens if no interaction is active.
    /// </summary>
    public void Complete()
    {
      if (_timer != null)
      {
        _timer.Stop();
        _timer = null;
        _geoView.CoreGeoView.IsInteracting = false;
      }
    }

    /// <summary>
    /// Fires once after half a second with no new calls; the timer is dropped so the next call
    /// starts a fresh interaction.
    /// </summary>
    private void Timer_Tick(object sender, object e)
    {
      _timer.Stop();
      _timer = null;
      _geoView.CoreGeoView.IsInteracting = false;
    }
  }

  /// <summary>
  /// MapView AutomationPeer supplying properties and methods for WPF underlying implementation by
  /// UIA (UI Automation) and narrator.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class MapViewAutomationPeer : GeoViewAutomationPeer, ITransformProvider
  {
    private MapView _mapView;

    /// <summary>
    /// Initializes a new instance of the MapViewAutomationPeer class defined by System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    /// and forwards parameters to base class constructor.
    /// </summary>
    /// <param name="owner">Base object.</param>
    public MapViewAutomationPeer(MapView owner)
      : base(owner)
    {
      _mapView = owner;
    }

    /// <summary>Get an object that supports UIA pattern.</summary>
    /// <param name="patternInterface">Enum of UIA pattern interface.</param>
    /// <returns>Supported UIA pattern.</returns>
    public override object GetPattern(PatternInterface patternInterface)
    {
      // The peer itself implements the Transform pattern.
      if (patternInterface == PatternInterface.Transform) return this;
      return base.GetPattern(patternInterface);
    }

    /// <summary>Get the class name of MapView.</summary>
    /// <returns>Class name of MapView.</returns>
    protected override string GetClassNameCore() { return "MapView"; }

    /// <summary>Drag MapView by the specified offset.</summary>
    /// <param name="deltaX">Pan by x with specified offset.</param>
    /// <param name="deltaY">Pan by Y with specified offset.</param>
    public void Pan(double deltaX, double deltaY)
    {
      if (deltaX != 0 || deltaY != 0)
      {
        BeginInteracting();
        _mapView.CoreReference.InteractionDrag(deltaX, deltaY);
      }
    }

    /// <summary> Pan (fling) the MapView by a specified amount. </summary>
    /// <param name="deltaX">X to offset the view by.</param>
    /// <param name="deltaY">Y to offset the view by.</param>
    public void PanFlick(double deltaX, double deltaY)
    {
      // Flings do not start the interacting timer, unlike Pan.
      if (deltaX != 0 || deltaY != 0)
        _mapView.CoreReference.InteractionFlingAnimated(deltaX, deltaY);
    }

    /// <summary>
    /// Rotate MapView by the specified degree.
    /// </summary>
    /// <param name="angleDegrees">Degree by which the MapView should be rotated.</param>
    /// <param name="centerPoint">Center point of MapView rotation.</param>
    public void Rotate(double angleDegrees, Point centerPoint)
    {
      BeginInteracting();
      // The rotation is relative: the given degrees are added to the current rotation.
      _mapView.CoreReference.InteractionRotate(
                _mapView.CoreReference.Rotation + angleDegrees, _mapView.TransformToDrawSurface(centerPoint));
    }

    /// <summary>Zoom MapView by the specified factor.</summary>
    /// <param name="factor">Zoom factor of the MapView.</param>
    /// <param name="centerPoint">Point to which the MapView should be centered after zoom.</param>
    public void Zoom(double factor, Point centerPoint)
    {
      // Non-positive factors are invalid and 1 changes nothing; a factor of 2 halves the scale
      // number, which zooms in.
      if (factor <= 0 || factor == 1) return;

      BeginInteracting();
      _mapView.CoreReference.InteractionZoomToScale(_mapView.CoreReference.Scale / factor, _mapView.TransformToDrawSurface(centerPoint));
    }

    /// <summary>Zooms out of the map, with animation.</summary>
    /// <param name="centerPoint">Point to which the MapView should be centered after zoom.</param>
    public void ZoomOutAnimated(Point centerPoint)
    {
        _mapView.CoreReference.InteractionZoomOutAnimated(_mapView.TransformToDrawSurface(centerPoint), _mapView.CurrentInteractionOptions.ZoomFactor);
    }

    /// <summary>Zooms into the map, with animation.</summary>
    /// <param name="centerPoint">Point to which the MapView should be centered after zoom.</param>
    public void ZoomInAnimated(Point centerPoint)
    {
        _mapView.CoreReference.InteractionZoomInAnimated(_mapView.TransformToDrawSurface(centerPoint), _mapView.CurrentInteractionOptions.ZoomFactor);
    }

    #region ITransformProvider implementation

    bool ITransformProvider.CanMove
    {
      get { return true; }
    }

    bool ITransformProvider.CanResize
    {
      get { return false; }
    }

    bool ITransformProvider.CanRotate { get { return true; } }

    void ITransformProvider.Move(double x, double y)
    {
      Pan(x, y);
    }

    void ITransformProvider.Resize(double width, double height)
    {
      // Resizing is never supported; CanResize reports false.
      throw new System.NotSupportedException();
    }

    void ITransformProvider.Rotate(double degrees)
    {
      // Rotation through the UIA pattern pivots on the view centre.
      Rotate(degrees, new Point(_mapView.ActualWidth * 0.5, _mapView.ActualHeight * 0.5));
    }

    #endregion
  }
}
