/*
 * Turns the manipulation events of one UIElement into gesture events: tap, double tap, hold, drag,
 * flick and pinch. ManipulationStarted records the touch point, raises GestureStarted and starts a
 * 1.5 second timer whose tick reports Hold if nothing else has been recognized. ManipulationDelta
 * sorts movement into pinch or drag and stops that timer, and ManipulationCompleted chooses
 * between tap and double tap, raises GestureCompleted and may then report a flick. A static
 * touch-frame handler, registered once for all instances, counts touch points and sets a shared
 * flag that turns off pinch detection. The gesture field carries the recognized gesture between
 * these handlers, and Dispose must be called to unhook them and balance the shared registration
 * count.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client
{
  using Point = System.Windows.Point;

  internal class ManipulationHelper : IDisposable
  {
    /// <summary>
    /// Pixel thresholds are tested on each axis separately against translation components; the
    /// timespans are in milliseconds.
    /// </summary>
    private const double MAX_PIXEL_DISTANCE_FOR_TAP = 30;
    private const double MAX_MS_TIMESPAN_FOR_DOUBLETAP = 500.0;
    private const double MIN_MS_TIMESPAN_FOR_TOUCHANDHOLD = 1500.0;
    private const double MIN_PIXEL_DISTANCE_FOR_FLICK = 3;
    private const double MIN_PIXEL_DISTANCE_FOR_PAN = 2;

    /// <summary>
    /// Once set during a manipulation, every later delta is reported as drag, even a small one; it
    /// is cleared when the manipulation completes.
    /// </summary>
    private bool dragging;
    private DispatcherTimer timer = null;
    private UIElement target = null;
    /// <summary>
    /// Reset to None at each start; Timer_Tick and the tap logic in ManipulationCompleted act only
    /// while it is still None.
    /// </summary>
    private GestureType gesture = GestureType.None;
    private DateTime currentTapTimestamp;
    /// <summary>
    /// DateTime.MinValue here means there is no earlier tap that a new tap could pair with as a
    /// double tap.
    /// </summary>
    private DateTime previousTapTimestamp;
    private Point previousTap;
    private Point currentTap;
    /// <summary>
    /// Running product of the delta scales since the manipulation started, beginning at (1,1).
    /// </summary>
    private Point currentScale;

    /// <summary>
    /// These statics are shared by every instance, because touch frames are reported
    /// application-wide rather than per element.
    /// </summary>
    private static int manipulationHelperCount = 0;
    private static int touchPointCount = 0;
    /// <summary>
    /// Recomputed on every touch frame; when true, ManipulationDelta skips the pinch branch.
    /// </summary>
    private static bool ignoreScale = false;

    internal event EventHandler<GestureEventArgs> Tap;
    internal event EventHandler<GestureEventArgs> DoubleTap;
    internal event EventHandler<GestureEventArgs> Hold;
    internal event EventHandler<DragGestureEventArgs> Drag;
    internal event EventHandler<FlickGestureEventArgs> Flick;
    internal event EventHandler<PinchEventArgs> Pinch;
    internal event EventHandler<GestureEventArgs> GestureStarted;
    internal event EventHandler<CancelBubbleEventArgs> GestureCompleted;

    public ManipulationHelper(UIElement element)
    {
      if (element == null)
        throw new ArgumentNullException("element", Resources.Generic_RequiredParameterIsNullOrEmpty);
      this.target = element;

      timer = new DispatcherTimer();
      timer.Tick += new EventHandler(Timer_Tick);
      // One interval is the hold delay; the tick does not stop the timer, but later ticks do
      // nothing because gesture is then no longer None.
      timer.Interval = TimeSpan.FromMilliseconds(MIN_MS_TIMESPAN_FOR_TOUCHANDHOLD);
      ResetTapTimestamps();

      // Only the first instance subscribes the static handler, and Dispose removes it when the
      // count drops back to zero.
      ManipulationHelper.manipulationHelperCount++;
      if (ManipulationHelper.manipulationHelperCount == 1)
      {
        Touch.FrameReported += new TouchFrameEventHandler(ApplyManipulations_PhysicalTouchFrameReported); 
      }

      // Without this flag the element raises none of the manipulation events handled below.
      target.IsManipulationEnabled = true;
      target.ManipulationStarted += new EventHandler<ManipulationStartedEventArgs>(Target_ManipulationStarted);
      target.ManipulationCompleted += new EventHandler<ManipulationCompletedEventArgs>(Target_ManipulationCompleted);
      target.ManipulationDelta += new EventHandler<ManipulationDeltaEventArgs>(Target_ManipulationDelta);
    }

    /// <summary>
    /// Detects two finger gesture on device for Stretch and Shrink
    /// </summary>
    private static void ApplyManipulations_PhysicalTouchFrameReported(object sender, TouchFrameEventArgs e)
    {
      TouchPointCollection touchPoints = e.GetTouchPoints(null);
      // Starts from all reported points and subtracts each point that is lifting; any point going
      // up or down in this frame also suppresses scaling. Example: three points with one Up gives
      // a count of 2 and ignoreScale true.
      ManipulationHelper.touchPointCount = touchPoints.Count;
      ManipulationHelper.ignoreScale = false;
      foreach (var t in touchPoints)
      {
        // This is needed because of a bug in SL where the 3rd touch point is not detected
        // as up or down. It instead stays moving until contact is removed.
        if (t.Action == TouchAction.Up)
        {
          ManipulationHelper.touchPointCount--;
          ManipulationHelper.ignoreScale = true;
        }
        if (t.Action == TouchAction.Down)
        {
          ManipulationHelper.ignoreScale = true;
        }
      }
      // With fewer than two contacts no pinch is possible, so scale changes are ignored.
      if (ManipulationHelper.touchPointCount < 2)
      {
        ManipulationHelper.ignoreScale = true;
      }
    }

    /// <summary>
    /// Detect a touch and hold gesture if no motion has been detected
    /// since a tap 1.5 seconds ago.
    /// </summary>
    private void Timer_Tick(object sender, EventArgs e)
    {
      if (gesture == GestureType.None)
      {
        // Setting Hold here also keeps ManipulationCompleted from reporting a tap for this touch.
        gesture = GestureType.Hold;
        OnTouchAndHold(sender, new GestureEventArgs(gesture, currentTap));
      }
    }

    public void Dispose()
    {
      ManipulationHelper.manipulationHelperCount--;
      if (ManipulationHelper.manipulationHelperCount == 0)
      {
        Touch.FrameReported -= new TouchFrameEventHandler(ApplyManipulations_PhysicalTouchFrameReported);
      }
      if (target != null)
      {
        if (timer != null)
        {
          timer.Tick -= new EventHandler(Timer_Tick);
          timer = null;
        }
        target.ManipulationStarted -= new EventHandler<ManipulationStartedEventArgs>(Target_ManipulationStarted);
        target.ManipulationCompleted -= new EventHandler<ManipulationCompletedEventArgs>(Target_ManipulationCompleted);
        target.ManipulationDelta -= new EventHandler<ManipulationDeltaEventArgs>(Target_ManipulationDelta);
        target = null;
      }
    }

    /// <summary>
    /// Cumulative translation seen at the first delta of a manipulation; it is cleared at each
    /// start and later deltas measure movement from it.
    /// </summary>
    Point? StartManipulation = null;

    private void Target_ManipulationStarted(object sender, ManipulationStartedEventArgs e)
    {
      StartManipulation = null;

      // When another handler already took the manipulation, the pending double-tap pairing and the
      // hold timer are dropped.
      if (e.Handled)
      {
        ResetTapTimestamps();
        return;
      }
      e.Handled = true;

      gesture = GestureType.None;
      currentTapTimestamp = DateTime.UtcNow;
      var container = e.ManipulationContainer as UIElement;
      var view = sender as UIElement;
      // ManipulationOrigin is relative to the manipulation container, so it is mapped into the
      // sender's coordinates.
      currentTap = container.TransformToVisual(view).Transform(e.ManipulationOrigin);
      currentScale = new Point(1, 1);

      GestureEventArgs args = new GestureEventArgs(GestureType.Tap, currentTap);
      OnGestureStarted(sender, args);

      // A GestureStarted handler can set Handled to stop the hold timer from starting.
      if (!args.Handled)
      {
        // Run the timer for touch and hold
        if (timer != null && !timer.IsEnabled)
        {
          timer.Start();
        }
      }
    }

    private void Target_ManipulationDelta(object sender, System.Windows.Input.ManipulationDeltaEventArgs e)
    {
      if ((e.Handled) || !(sender is System.Windows.UIElement) || !(e.ManipulationContainer is System.Windows.UIElement))
      {
        ResetTapTimestamps();
        return;
      }

      var ts = DateTime.UtcNow; // timestamp is no longer avilable through the event args, so generate it on the spot.
      var container = e.ManipulationContainer as UIElement;
      var scene = sender as UIElement;
      var origin = container.TransformToVisual(scene).Transform(e.ManipulationOrigin);

      if (StartManipulation == null)
      {
        // Example: if the first delta reports a cumulative translation of (5,0) and a later one
        // (40,0), cumulativeTranslation becomes (35,0).
        StartManipulation = new Point(e.CumulativeManipulation.Translation.X, e.CumulativeManipulation.Translation.Y);
      }
 
      // Manipulation delta args expose a vector instead a point, so we convert here
      // to keep code cleaner below (won't have to switch between vector and point versions)
      var deltaScale = new Point(e.DeltaManipulation.Scale.X, e.DeltaManipulation.Scale.Y);
      var deltaTranslation = new Point(e.DeltaManipulation.Translation.X, e.DeltaManipulation.Translation.Y);

      var cumulativeTranslation = new Point(e.CumulativeManipulation.Translation.X - StartManipulation.Value.X, e.CumulativeManipulation.Translation.Y - StartManipulation.Value.Y);

      // Two-finger panning gives a delta scale of exactly 1, which fails this test, so such
      // movement falls through to the drag branch.
      bool IsPinch = IsPinchOrStretch(deltaScale);
      
      // IsPinchOrStretch will drop a lot into the Drag
      // Two finger panning results with deltaScale of 1
      if (!ignoreScale && IsPinch)
      {
        currentScale.X *= deltaScale.X;
        currentScale.Y *= deltaScale.Y;
        gesture = GestureType.Pinch;
        var args = new PinchEventArgs(gesture, origin, deltaScale, deltaTranslation);
        OnPinchOrStretch(sender, args);
        if (args.Handled)
        {
          e.Handled = true;
        }
      }
      else if (dragging || IsPan(deltaTranslation, cumulativeTranslation))
      {
        // Drag can start with a small jittered pan.  Once we are sure it was a pan,
        // we need to be certain not to switch to pan or flick back again.
        dragging = true;
        gesture = GestureType.Drag;
        var args = new DragGestureEventArgs(gesture, origin, deltaTranslation);
        OnPan(sender, args);
        if (args.Handled)
        {
          e.Handled = true;
        }
      }
      // Once any gesture has been recognized the hold timer stops, so Hold cannot follow a pinch
      // or drag.
      if (timer != null && timer.IsEnabled && (gesture != GestureType.None))
      {
        timer.Stop();
      }
    }

    private void Target_ManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
    {
      // Cleared before the guard, so the next manipulation starts without a drag even if this one
      // was handled elsewhere.
      dragging = false;
      if ((e.Handled) || !(sender is System.Windows.UIElement) || !(e.ManipulationContainer is System.Windows.UIElement))
      {
        ResetTapTimestamps();
        return;
      }

      e.Handled = true;
      var ts = DateTime.UtcNow; //timestamp is no longer avilable through the event args, so generate it on the spot    
      var container = e.ManipulationContainer as UIElement;
      var scene = sender as UIElement;
      var origin = container.TransformToVisual(scene).Transform(e.ManipulationOrigin);

      if (gesture == GestureType.None)
      {
        // Needs an earlier unhandled tap no more than 500 ms before and within 30 pixels on each
        // axis. Example: a tap at (100,100), then one 300 ms later at (120,90), is a double tap;
        // clearing the timestamp stops a third tap from pairing with the second.
        if (previousTapTimestamp != DateTime.MinValue && IsDoubleTap(origin, ts))
        {
          previousTapTimestamp = DateTime.MinValue;

          gesture = GestureType.DoubleTap;
          this.OnDoubleTap(sender, new GestureEventArgs(gesture, origin));
        }
        else
        {
          gesture = GestureType.Tap;
          var args = new GestureEventArgs(gesture, origin);
          OnTap(sender, args);
          // If the client wants to use the Handled state to cancel the double tap
          // Just don't set previousTapTimestamp.
          if (args.Handled)
          {
            previousTapTimestamp = DateTime.MinValue;
          }
          else
          {
            previousTapTimestamp = ts;
            previousTap = origin;
          }
        }
      }

      // Raised for every completion that passes the guard, including drags and holds; a handler
      // that sets Handled stops flick detection.
      CancelBubbleEventArgs cbArgs = new CancelBubbleEventArgs();
      OnGestureCompleted(sender, cbArgs);
      if (timer != null && timer.IsEnabled)
      {
        timer.Stop();
      }
      if (cbArgs.Handled)
      {
        e.Handled = true;
        return;
      }

      var scale = new Point(e.TotalManipulation.Scale.X, e.TotalManipulation.Scale.Y);
      var velocity = new Point(e.FinalVelocities.LinearVelocity.X, e.FinalVelocities.LinearVelocity.Y);
      var totalTranslation = new Point(e.TotalManipulation.Translation.X, e.TotalManipulation.Translation.Y);
      // A flick needs a final velocity above 0.2 on either axis, a total translation above 3
      // pixels on either axis and a total scale that is not a pinch, so a drag can end in a flick.
      if (IsFlick((Math.Abs(velocity.X) > .2 || Math.Abs(velocity.Y) > .2), scale, totalTranslation))
      {
        // Flick, report flick and velocity
        gesture = GestureType.Flick;
        var args = new FlickGestureEventArgs(gesture, origin, velocity);
        OnFlick(sender, args);
        if (args.Handled)
        {
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Stops the hold timer and forgets the previous tap, so the next tap cannot become a double
    /// tap.
    /// </summary>
    private void ResetTapTimestamps()
    {
      if (timer != null && timer.IsEnabled)
      {
        timer.Stop();
      }
      currentTapTimestamp = DateTime.MaxValue;
      previousTapTimestamp = DateTime.MinValue;
    }

    private static bool IsTap(Point a, Point b)
    {
      // A square box test per axis, not a straight-line distance: (0,0) and (30,30) still count as
      // one spot.
      return (Math.Abs(a.X - b.X)) <= MAX_PIXEL_DISTANCE_FOR_TAP && (Math.Abs(a.Y- b.Y)) <= MAX_PIXEL_DISTANCE_FOR_TAP;
    }
    private static bool IsTap(Point pt)
    {
      return (Math.Abs(pt.X) <= MAX_PIXEL_DISTANCE_FOR_TAP) && (Math.Abs(pt.Y) <= MAX_PIXEL_DISTANCE_FOR_TAP);
    }

    /// <summary>
    /// Example: a delta of (3,0) with a cumulative (20,0) is not a pan because it stays inside the
    /// tap box; with a cumulative (31,0) it is.
    /// </summary>
    private static bool IsPan(Point deltaTranslation, Point cumulativeTranslation)
    {
      return ((Math.Abs(deltaTranslation.X) > MIN_PIXEL_DISTANCE_FOR_PAN)
        || (Math.Abs(deltaTranslation.Y) > MIN_PIXEL_DISTANCE_FOR_PAN)) && !IsTap(cumulativeTranslation);
    }

    private bool IsDoubleTap(Point pt, DateTime ts)
    {
      return ((TimeSpan.FromTicks(ts.Ticks - previousTapTimestamp.Ticks) <= TimeSpan.FromMilliseconds(MAX_MS_TIMESPAN_FOR_DOUBLETAP))
        && (IsTap(previousTap, pt)));
    }

    private bool IsTouchAndHold(DateTime ts)
    {
      // True only when more than 1500 ms have passed since currentTapTimestamp; after a reset that
      // value is MaxValue, so the difference is negative and the result is false.
      return TimeSpan.FromTicks(ts.Ticks - currentTapTimestamp.Ticks) > TimeSpan.FromMilliseconds(MIN_MS_TIMESPAN_FOR_TOUCHANDHOLD);
    }

    private static bool IsFlick(bool isInertial, Point cumulativeScale, Point totalTranslation)
    {
      return ((isInertial)
        && (Math.Abs(totalTranslation.X) > MIN_PIXEL_DISTANCE_FOR_FLICK
        || Math.Abs(totalTranslation.Y) > MIN_PIXEL_DISTANCE_FOR_FLICK)
          && !IsPinchOrStretch(cumulativeScale));
    }

    private static bool IsPinchOrStretch(Point scale)
    {
      // A scale of zero, a negative scale, or exactly 1 on either axis does not count as a pinch
      // or stretch.
      return (scale.X > 0 && scale.Y > 0 && scale.X != 1 && scale.Y != 1);
    }

    private void OnTap(object sender, GestureEventArgs e)
    {
      // Each raiser copies the event delegate to a local before the null check, so a handler
      // removed between the check and the call cannot leave a null to invoke.
      var tmp = this.Tap;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnDoubleTap(object sender, GestureEventArgs e)
    {
      var tmp = this.DoubleTap;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnTouchAndHold(object sender, GestureEventArgs e)
    {
      var tmp = this.Hold;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnFlick(object sender, FlickGestureEventArgs e)
    {
      var tmp = this.Flick;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnPan(object sender, DragGestureEventArgs e)
    {
      var tmp = this.Drag;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnPinchOrStretch(object sender, PinchEventArgs e)
    {
      var tmp = this.Pinch;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnGestureStarted(object sender, GestureEventArgs e)
    {
      var tmp = this.GestureStarted;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
    private void OnGestureCompleted(object sender, CancelBubbleEventArgs e)
    {
      var tmp = this.GestureCompleted;
      if (tmp != null)
      {
        tmp(sender, e);
      }
    }
  }
}
