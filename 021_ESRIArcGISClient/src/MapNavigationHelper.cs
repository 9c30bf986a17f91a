using System;
using System.Windows;
using System.Windows.Media;
using Media = System.Windows.Media;
using ESRI.ArcGIS.Client.Automation.Peers;
using ESRI.ArcGIS.Client.Geometry;
using System.Resources;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Turns manipulation gestures into map events: each gesture goes to the map's own listeners
  /// first, then to this class's event, and only if neither handled it is the default navigation
  /// done.
  /// </summary>
  sealed internal class MapNavigationHelper : IDisposable
  {
    MapAutomationPeer peer;
    Map map;
    bool interruptAnimation = false;
    ManipulationHelper manipulationHelper;
    bool isAnimatingFlick;
    EventHandler currentHandler;

    #region Events

    /// <summary>
    /// Occurs when the gesture is started.
    /// </summary>
    internal event EventHandler<Map.MapGestureEventArgs> GestureStarted;
    /// <summary>
    /// Occurs when the gesture is finished.
    /// </summary>
    internal event EventHandler<Map.MapGestureEventArgs> GestureCompleted;
    /// <summary>
    /// Occurs when a tap gesture is recognized.
    /// </summary>
    /// <remarks>
    /// <para>A tap gesture occurs when the user touches the map with a finger and 
    /// immediately releases the finger without moving the finger significantly 
    /// in any direction.</para>
    /// <para>The default behavior of the map is recenter its view at the tapped 
    /// location (<see cref="Map.MapGestureEventArgs.MapPoint"/>).</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> Tap;
    /// <summary>
    /// Occurs when a double tap gesture is recognized.
    /// </summary>
    /// <remarks>
    /// <para>A double tap gesture occurs when the user rapidly touches the map 
    /// twice with a finger without moving the finger significantly in any direction.</para>
    /// <para>The default behavior of the map is to zoom into the tapped location 
    /// (<see cref="Map.MapGestureEventArgs.MapPoint"/>).</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> DoubleTap;
    /// <summary>
    /// Occurs when a gesture that is linear and short in duration is recognized.
    /// </summary>
    /// <remarks>
    /// <para>A drag gesture occurs when the user touches the map with a finger and 
    /// moves the finger to a new location without pausing at the original 
    /// contact point.</para>
    /// <para>The default behavior of the map is to pan in the direction of the 
    /// gesture.</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> TouchDrag;
    /// <summary>
    /// Occurs when a gesture that is linear and fast in velocity is recognized.
    /// </summary>
    /// <remarks>
    /// <para>A flick occurs when the user touches the map with a finger, moves the 
    /// finger to a new location, and then lifts the finger off the map.</para>
    /// <para>The default behavior of the map is to animate the pan and decelerate at 
    /// the end of the animation.</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> Flick;
    /// <summary>
    /// Occurs when a two-finger gesture is recognized in which the fingers are 
    /// either being spread apart or pulled together.
    /// </summary>
    /// <remarks>
    /// <para>The default behavior of the map is to zoom in the direction of the 
    /// gesture.</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> Pinch;
    /// <summary>
    /// Occurs when the user has touched the map without immediately lifting the 
    /// finger off the contact point on the map.
    /// </summary>
    /// <remarks>
    /// <para>Generally, subscribe to this event for menu functionality when the user 
    /// touches and holds the map without moving the finger.</para>
    /// </remarks>
    internal event EventHandler<Map.MapGestureEventArgs> TouchAndHold;

    #endregion

    /// <summary>
    /// Initializes a new instance of the MapNavigationHelper class that registers interest as the 
    /// target map of Multi-touch events.
    /// </summary>
    /// <param name="target">The map that is the target of touch events.</param>
    public MapNavigationHelper(Map target)
    {
      if (target == null)
      {
        throw new ArgumentNullException("target", Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      this.map = target;
      map.Loaded += new RoutedEventHandler(Map_Loaded);
      map.Unloaded += new RoutedEventHandler(Map_Unloaded);
    }

    #region Event handlers
    void ManipulationHelper_GestureStarted(object sender, GestureEventArgs e)
    {
      // Only handled while attached, as peer is null before Loaded, after Unloaded and after
      // Dispose.
      if (this.map == null || this.peer == null)
        return;
      // Any new gesture stops a running flick on its next rendering frame.
      interruptAnimation = true;
      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Started, new Point(), 1.0);
      map.RaiseMapGesture(args);
      e.Handled = args.Handled;

      if (!args.Handled && this.GestureStarted != null)
      {
        this.GestureStarted(map, args);
        e.Handled = args.Handled;
      }
    }

    void ManipulationHelper_GestureCompleted(object sender, CancelBubbleEventArgs e)
    {
      if (this.map == null || this.peer == null)
        return;

      // Deferred so that a flick or zoom animation started by this same gesture can set its state
      // first; navigation is ended here only when nothing is still animating.
      map.Dispatcher.BeginInvoke(new Action(() =>
      {
        if (map.IsNavigating && !isAnimatingFlick && map.CurrentZoomAnimationHandler == null)
          peer.EndNavigationInternal();
      }));

      // A completed gesture has no single position, so the origin is NaN, NaN.
      var args = new Map.MapGestureEventArgs(map, new Point(Double.NaN, Double.NaN), GestureType.Completed, new Point(), 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled && this.GestureCompleted != null)
      {
        this.GestureCompleted(map, args);
      }
      e.Handled = args.Handled;
    }

    void ManipulationHelper_Tap(object sender, GestureEventArgs e)
    {
      if (this.map == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Tap, new Point(), 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled && this.Tap != null)
      {
        this.Tap(map, args);
      }
      e.Handled = args.Handled;
    }

    void ManipulationHelper_DoubleTap(object sender, GestureEventArgs e)
    {
      if (this.map == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.DoubleTap, new Point(), 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled && this.DoubleTap != null)
      {
        this.DoubleTap(map, args);
      }
      // The default double tap zooms in by ZoomFactor around the tapped point, e.g. resolution 10
      // with factor 2 becomes 5.
      if (!args.Handled)
      {
        map.ZoomToResolution(map.Resolution / map.ZoomFactor, map.ScreenToMap(e.Origin));
        args.Handled = true;
      }
      e.Handled = args.Handled;
    }

    void ManipulationHelper_Pan(object sender, DragGestureEventArgs e)
    {
      if (this.map == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Drag, e.Translation, 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled)
      {
        if (this.TouchDrag != null)
        {
          this.TouchDrag(map, args);
        }
        if (!args.Handled && this.peer != null)
        {
          if (!map.IsNavigating)
            peer.BeginNavigationInternal();
          // Translation is passed as a screen delta; rotation is accounted for inside
          // NavigateInternal.
          peer.NavigateInternal(e.Translation.X, e.Translation.Y, 0, 0);
          args.Handled = true;
        }
      }
      e.Handled = args.Handled;
    }

    void ManipulationHelper_Flick(object sender, FlickGestureEventArgs e)
    {
      if (this.peer == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Flick, e.Velocity, 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled)
      {
        if (this.Flick != null)
        {
          this.Flick(map, args);
        }
        if (!args.Handled)
        {
          if (!map.IsNavigating)
            peer.BeginNavigationInternal();
          // Velocity is scaled by 700 into a total pan distance; AnimateFlick only moves a quarter
          // of that.
          AnimateFlick(e.Velocity.X * 700, e.Velocity.Y * 700);
        }
      }
      e.Handled = args.Handled;
    }

    void ManipulationHelper_Pinch(object sender, PinchEventArgs e)
    {
      if (this.map == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Pinch, new Point(), e.Scale.X);
      map.RaiseMapGesture(args);
      if (!args.Handled)
      {
        if (this.Pinch != null)
        {
          this.Pinch(map, args);
        }
        if (!args.Handled && this.peer != null)
        {
          double avg = (e.Scale.X + e.Scale.Y) / 2;
          var origin = e.Origin;
          // Under rotation, the pinch origin is made relative to the screen position of the
          // extent's top-left corner rather than the control's corner.
          if (map.Rotation % 360 != 0)
          {
            var translation = map.MapToScreen(new MapPoint(map.Extent.XMin, map.Extent.YMax));
            origin = new Point(origin.X - translation.X, origin.Y - translation.Y);
          }
          // Offset the scaled point moves by, so the pinch centre stays under the fingers: origin
          // (100, 50) with scale 2 gives (100, 50), which is subtracted from the finger
          // translation.
          var ot = new Point(origin.X * e.Scale.X - origin.X, origin.Y * e.Scale.Y - origin.Y);
          var dX = e.Translation.X - ot.X;
          var dY = e.Translation.Y - ot.Y;
          // Resolution is divided by the mean of the X and Y scales, e.g. 10 at avg 2 gives
          // deltaRes -5 and a new resolution of 5.
          var deltaRes = map.Resolution / (avg) - map.Resolution;
          var resolution = map.Resolution + deltaRes;
          // A non-positive result, as with avg ≤ 0, is rejected and the gesture is left unhandled.
          if (resolution > 0)
          {
            if (!map.IsNavigating)
              peer.BeginNavigationInternal();
            peer.NavigateInternal(dX, dY, deltaRes);
            args.Handled = true;
          }
        }
      }
      e.Handled = args.Handled;
    }

    void manipulationHelper_TouchAndHold(object sender, GestureEventArgs e)
    {
      if (this.map == null)
        return;

      var args = new Map.MapGestureEventArgs(map, e.Origin, GestureType.Hold, new Point(), 1.0);
      map.RaiseMapGesture(args);
      if (!args.Handled && this.TouchAndHold != null)
      {
        this.TouchAndHold(map, args);
      }
      e.Handled = args.Handled;
    }

    #endregion

    #region Animation
    /// <summary>
    /// Runs the flick one rendering frame at a time. Each frame moves only the growth of the eased
    /// position since the last frame, so the total moved is 0.25 × (dX, dY).
    /// </summary>
    void AnimateFlick(double dX, double dY)
    {
      if (this.map == null || this.peer == null)
        return;

      var animateDuration = map.PanDuration;
      double xSum = 0, ySum = 0;
      TimeSpan? startTime = null;

      EventHandler handler = null;
      // Cleared here before the handler is attached, so a new flick is not stopped by an earlier
      // interrupt; any previous flick handler is detached so only one flick runs.
      interruptAnimation = false;
      if (currentHandler != null)
        Media.CompositionTarget.Rendering -= currentHandler;
      handler = (s, a) =>
      {
        var args = ((RenderingEventArgs)a);
        // The first frame only records the start time and does not move the map.
        if (!startTime.HasValue)
        {
          if (!startTime.HasValue)
            startTime = args.RenderingTime;
        }
        else
        {
          // Stopped by a new gesture, StopFlick or detaching; navigation is left open here.
          if (interruptAnimation || this.peer == null)
          {
            Media.CompositionTarget.Rendering -= handler;
            currentHandler = null;
            isAnimatingFlick = false;
            return;
          }
          if (!map.IsNavigating)
            peer.BeginNavigationInternal();
          double currentTime = args.RenderingTime.TotalMilliseconds - startTime.Value.TotalMilliseconds;
          double fullTime = animateDuration.TotalMilliseconds;

          double factor = Map.quinticEaseOut(currentTime, 0, 1, fullTime);

          // Clamped so the last frame lands exactly on the full distance even if the frame comes
          // late.
          if (currentTime >= fullTime)
            factor = 1;
          factor *= .25;
          // The sums hold the distance already moved, so each frame passes only the increment; for
          // dX 700, once the factor reaches 0.25, xSum is 175.
          var deltaX = factor * dX - xSum;
          xSum = factor * dX;
          var deltaY = factor * dY - ySum;
          ySum = factor * dY;

          peer.NavigateInternal(deltaX, deltaY, 0);
          if (currentTime >= fullTime)
          {
            Media.CompositionTarget.Rendering -= handler;
            currentHandler = null;
            isAnimatingFlick = false;
            if (map.IsNavigating)
              peer.EndNavigationInternal();
          }
        }
      };
      isAnimatingFlick = true;
      Media.CompositionTarget.Rendering += handler;
      currentHandler = handler;
    }

    public void Dispose()
    {
      // Handlers are removed only while attached, so a second call does nothing.
      if (this.peer != null && this.map != null)
      {
        map.Loaded -= new RoutedEventHandler(Map_Loaded);
        map.Unloaded -= new RoutedEventHandler(Map_Unloaded);
        this.peer = null;
        this.map = null;
      }
    }

    internal void StopFlick()
    {
      this.interruptAnimation = true;
    }
    #endregion

    #region Map Touch And Map
    /// <summary>
    /// Runs on every Loaded; the peer and manipulation helper are created anew after an Unloaded
    /// has cleared them.
    /// </summary>
    void AttachMapTouchEvents()
    {
      if (this.peer == null)
        this.peer = new MapAutomationPeer(map);

      if (this.manipulationHelper == null)
        this.manipulationHelper = new ManipulationHelper(map);
      this.manipulationHelper.GestureStarted += ManipulationHelper_GestureStarted;
      this.manipulationHelper.GestureCompleted += ManipulationHelper_GestureCompleted;
      this.manipulationHelper.Tap += ManipulationHelper_Tap;
      this.manipulationHelper.DoubleTap += ManipulationHelper_DoubleTap;
      this.manipulationHelper.Drag += ManipulationHelper_Pan;
      this.manipulationHelper.Flick += ManipulationHelper_Flick;
      this.manipulationHelper.Pinch += ManipulationHelper_Pinch;
      this.manipulationHelper.Hold += manipulationHelper_TouchAndHold;
    }

    void DetachMapTouchEvents()
    {
      if (this.manipulationHelper != null)
      {
        this.manipulationHelper.GestureStarted -= ManipulationHelper_GestureStarted;
        this.manipulationHelper.GestureCompleted -= ManipulationHelper_GestureCompleted;
        this.manipulationHelper.Tap -= ManipulationHelper_Tap;
        this.manipulationHelper.DoubleTap -= ManipulationHelper_DoubleTap;
        this.manipulationHelper.Drag -= ManipulationHelper_Pan;
        this.manipulationHelper.Flick -= ManipulationHelper_Flick;
        this.manipulationHelper.Pinch -= ManipulationHelper_Pinch;
        this.manipulationHelper.Hold -= manipulationHelper_TouchAndHold;
        // The helper is disposed and released on unload, so each load gets a new one and handlers
        // are never attached twice.
        this.manipulationHelper.Dispose();
        this.manipulationHelper = null;
      }
      this.peer = null;
    }

    void Map_Unloaded(object sender, RoutedEventArgs e)
    {
      DetachMapTouchEvents();
    }

    void Map_Loaded(object sender, RoutedEventArgs e)
    {
      AttachMapTouchEvents();
    }
    #endregion
  }
}
