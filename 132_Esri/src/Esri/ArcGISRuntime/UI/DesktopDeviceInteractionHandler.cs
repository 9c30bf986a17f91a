/*
 * Turns WPF mouse, stylus, touch-manipulation and keyboard events into GeoView interaction calls.
 * DesktopDeviceInteractionHandler subscribes to a FrameworkElement through UpdateEventElement and
 * tracks drag, tap and manipulation state in its fields. It forwards input through the protected
 * helpers of UserInteractionHandler, which call the GeoView's OnGeoView methods and pass the
 * handled result back. Each event is described by a DeviceIndependentPointingDevice built from the
 * WPF input device. Held keys are repeated from a per-frame rendering loop, and a released
 * left-button drag can continue as a simulated flick whose speed FlickCalculationHandler
 * estimates; many input handlers cancel a running flick first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Describes the type of interaction input device used.
    /// </summary>
    internal sealed class DeviceIndependentPointingDevice : IDeviceIndependentPointingDevice
    {
        internal enum DeviceType { Touch, Pen, Mouse }
        internal enum Button { None, Left, Middle, Right }

        /// <summary>
        /// Classifies the device. A stylus with a tablet takes its tablet's type, a tablet device
        /// its own type, a touch device counts as touch, and a mouse as Mouse. PointerID stays -1
        /// for the mouse and for anything unmatched. Type keeps its default Touch value when no
        /// branch assigns it, for example for a tablet type other than Stylus or Touch.
        /// </summary>
        public DeviceIndependentPointingDevice(InputDevice device)
        {
            PointerID = -1;
            TabletDeviceType? tabletDeviceType = null;
            var stylusDevice = device as StylusDevice;
            if (stylusDevice != null && stylusDevice.TabletDevice != null)
            {
                PointerID = stylusDevice.Id;
                tabletDeviceType = stylusDevice.TabletDevice.Type;
            }
            else if (device is TabletDevice)
            {
                PointerID = ((TabletDevice)device).Id;
                tabletDeviceType = ((TabletDevice)device).Type;
            }
            else if (device is TouchDevice)
            {
                PointerID = ((TouchDevice)device).Id;
                tabletDeviceType = TabletDeviceType.Touch;

            }
            else if (device is MouseDevice)
            {
                Type = DeviceType.Mouse;
            }
            if (tabletDeviceType != null)
            {
                switch (tabletDeviceType.Value)
                {
                    case TabletDeviceType.Stylus:
                        Type = DeviceType.Pen;
                        break;

                    case TabletDeviceType.Touch:
                        Type = DeviceType.Touch;
                        break;
                }
            }
        }

        internal int PointerID { get; private set; }
        /// <summary>
        /// Only some mouse paths set this from the pressed button; everywhere else it stays None.
        /// </summary>
        public Button PointingDeviceButton { get; set; }
        public DeviceType Type { get; set; }
        /// <summary>
        /// ManipulationDelta stores the number of active manipulators here; other paths leave it 0.
        /// </summary>
        public int PointerCount { get; set; }
    }

    /// <summary>
    /// Base class for user interaction handling.
    /// </summary>
    internal abstract class UserInteractionHandler
    {
        #region Key name "constants"
        /// <summary>
        /// These strings match names in the WPF Key enum, so IsKeyPressed can parse them back into
        /// keys.
        /// </summary>
        internal const string AddKeyName = "Add";
        internal const string SubtractKeyName = "Subtract";
        internal const string LeftKeyName = "Left";
        internal const string RightKeyName = "Right";
        internal const string UpKeyName = "Up";
        internal const string DownKeyName = "Down";
        #endregion //Key name "constants"

        private Esri.ArcGISRuntime.UI.Controls.GeoView _element;

        protected UserInteractionHandler(Esri.ArcGISRuntime.UI.Controls.GeoView element)
        {
            _element = element;
        }

        /// <summary>
        /// Checks to see if the specific key is pressed.
        /// </summary>
        public abstract bool IsKeyPressed(string keyName);

        /// <summary>
        /// Checks to see if the specified modifier key is pressed.
        /// </summary>
        public abstract bool IsModifierKeyPressed(string modifierKeyName);

        /// <summary>
        /// Indicates whether the handler simulates a 'flick' gesture.
        /// </summary>
        public abstract bool SimulatesFlick { get; }

        /// <summary>
        /// Each helper below forwards to the GeoView and returns whether the view handled the
        /// input; most callers copy that into e.Handled.
        /// </summary>
        protected Esri.ArcGISRuntime.UI.Controls.GeoView Element { get { return _element; } }

        protected bool OnTapped(System.Windows.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return this.Element.OnGeoViewTapped(screenLocation, device);
        }

        protected bool OnDoubleTapped(System.Windows.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return this.Element.OnGeoViewDoubleTapped(screenLocation, device);
        }

        protected bool OnTwoFingerTap(System.Windows.Point screenLocation)
        {
            return this.Element.OnGeoViewTwoFingerTap(screenLocation);
        }

        protected bool OnPointerDown()
        {
            return this.Element.OnGeoViewPointerDown();
        }

        protected bool OnPointerWheel(System.Windows.Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            return this.Element.OnGeoViewPointerWheel(screenLocation, rollAmount, device);
        }

        protected bool OnManipulationDelta(System.Windows.Point origin, System.Windows.Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            return this.Element.OnGeoViewManipulationDelta(origin, screenLocation, translateX, translateY, scale, rotation, isFlick, device);
        }

        protected void OnInteractionCompleted(System.Windows.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            this.Element.OnGeoViewManipulationComplete(screenLocation, device);
        }


        /// <summary>
        /// Keys whose repetition is driven by the rendering loop rather than by OS auto-repeat
        /// events; only the last entry is reported each frame.
        /// </summary>
        private List<string> repeatKeys = new List<string>();

        /// <summary>
        /// A key already in the repeat list returns true without reaching the view, so OS
        /// auto-repeat key-downs are swallowed while the frame loop repeats that key. Otherwise the
        /// view gets the key with zero timings and decides, through startKeyLoop, whether
        /// frame-driven repeating begins.
        /// </summary>
        protected bool OnKeyDown(string keyName, bool isRepeat)
        {
            bool pressed = repeatKeys.Contains(keyName);
            if (!pressed)
            {
                bool startKeyLoop;
                pressed = this.Element.OnGeoViewKeyDown(keyName, isRepeat, TimeSpan.Zero, TimeSpan.Zero, out startKeyLoop);
                if (startKeyLoop)
                {
                    StartKeyLoop(keyName);
                }
            }
            return pressed;
        }

        /// <summary>
        /// Removing the last repeating key stops the frame loop. The key-up is forwarded to the
        /// view in every case.
        /// </summary>
        protected bool OnKeyUp(string keyName)
        {
            if (repeatKeys.Contains(keyName))
            {
                repeatKeys.Remove(keyName);
                if (repeatKeys.Count == 0)
                {
                    EndKeyLoop();
                }
            }
            return this.Element.OnGeoViewKeyUp(keyName);
        }

        /// <summary>
        /// isListening guards against subscribing to CompositionTarget.Rendering twice. The two
        /// times share one encoding: a zero start means no frame has been seen yet, and a negative
        /// previous time marks the warm-up period while holding the negated time of the latest
        /// warm-up frame.
        /// </summary>
        bool isListening;
        TimeSpan repeatKeyStartFrameTime;
        TimeSpan repeatKeyPreviousFrameTime;

        /// <summary>
        /// Adding the key has no effect if it is already listed. The rendering handler is attached
        /// only when not yet listening, and the timing fields reset so the next frame starts a
        /// fresh warm-up.
        /// </summary>
        private void StartKeyLoop(string keyName)
        {
            if (!repeatKeys.Contains(keyName))
            {
                repeatKeys.Add(keyName);
            }

            if (!isListening)
            {
                isListening = true;
                repeatKeyStartFrameTime = TimeSpan.Zero;
                repeatKeyPreviousFrameTime = TimeSpan.Zero;
                System.Windows.Media.CompositionTarget.Rendering += this.CompositionTarget_Rendering;
            }
        }

        /// <summary>
        /// Detaching and clearing every repeat key together keeps a later loop from starting with
        /// stale keys; the next StartKeyLoop subscribes again.
        /// </summary>
        private void EndKeyLoop()
        {
            if (isListening)
            {
                repeatKeys.Clear();
                System.Windows.Media.CompositionTarget.Rendering -= this.CompositionTarget_Rendering;
                isListening = false;
            }
        }

        /// <summary>
        /// Runs once per rendered frame while keys repeat. The loop ends as soon as none of the
        /// repeat keys is physically down, which also catches key-ups that never reached the
        /// element.
        /// </summary>
        private void CompositionTarget_Rendering(object sender, object e)
        {
            var ee = (System.Windows.Media.RenderingEventArgs)e;
            if (repeatKeys.Where(key => IsKeyPressed(key)).Any())
            {
                // First frame: remember its time and enter the warm-up state.
                if (repeatKeyStartFrameTime.Ticks == 0)
                {
                    repeatKeyStartFrameTime = ee.RenderingTime;
                    repeatKeyPreviousFrameTime = -ee.RenderingTime;
                    return;
                }

                // Ignore the first 100 milliseconds, this should reduce some of the initial flakiness.
                if (repeatKeyPreviousFrameTime.Ticks <= 0 && (ee.RenderingTime - repeatKeyStartFrameTime).TotalMilliseconds <= 100)
                {
                    repeatKeyPreviousFrameTime = -ee.RenderingTime;
                    return;
                }

                // Leaving warm-up restarts both clocks at the last warm-up frame. Example: frames
                // at 1000, 1016 … 1100 ms stay in warm-up; at 1116 ms both times become 1100, so
                // the view sees 16 ms elapsed and a 16 ms frame delta.
                if (repeatKeyPreviousFrameTime.Ticks < 0)
                {
                    repeatKeyStartFrameTime = repeatKeyPreviousFrameTime = -repeatKeyPreviousFrameTime;
                }

                bool startKeyLoop;

                // Only the most recently started repeat key is sent, together with the time since
                // repeating began and the time since the previous frame. A false result from the
                // view stops the loop.
                if (!Element.OnGeoViewKeyDown(
                    repeatKeys.Last(),
                    true,
                    ee.RenderingTime - repeatKeyStartFrameTime,
                    ee.RenderingTime - repeatKeyPreviousFrameTime,
                    out startKeyLoop))
                {
                    EndKeyLoop();
                }
                repeatKeyPreviousFrameTime = ee.RenderingTime;
            }
            else
            {
                EndKeyLoop();
            }
        }
        protected bool OnHoldBegin(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewHolding(screenLocation, device);
        }

        protected bool OnHoldEnd(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewHoldEnded(screenLocation, device);
        }

        /// <summary>
        /// Will be called when a 'flick' gesture is being simulated.
        /// </summary>
        public virtual void CancelFlick()
        {
        }
    }

    /// <summary>
    /// DesktopDeviceInteractionHandler class contains methods that facilitate the interaction with GeoView (for desktop devices).
    /// </summary>
    internal class DesktopDeviceInteractionHandler : UserInteractionHandler
    {
        /// <summary>
        /// Win32 call that returns the system double-click interval in milliseconds;
        /// DoubleClickTime reads it once.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern int GetDoubleClickTime();

        /// <summary>
        /// Collects recent mouse drag deltas so that MouseUp can estimate a release speed for a
        /// flick.
        /// </summary>
        private FlickCalculationHandler _flickHandler = new FlickCalculationHandler();

        private FrameworkElement _eventElement;
        /// <summary>
        /// Timestamp and position of the previous stylus tap, compared with the next tap to detect
        /// a double tap.
        /// </summary>
        private int _lastTouchTapEventTime = int.MinValue; 
        private Point _lastTouchTapPosition;
        /// <summary>
        /// The mouse-drag flag and the manipulation flag keep mouse dragging and touch manipulation
        /// from driving the view at the same time; each start handler checks the other flag before
        /// taking over.
        /// </summary>
        private bool _isActiveMouseButtonDown;
        private bool _isActiveManipulation;
        /// <summary>
        /// Press position and last move position, both in GeoView coordinates. Moves are reported
        /// as deltas from the last position.
        /// </summary>
        private Point _originPosition;
        private Point _lastMousePosition;
        /// <summary>
        /// True from a left press until movement, a manipulation or a stylus tap shows the press is
        /// not a simple click-tap.
        /// </summary>
        private bool _isTapInProgress;
        private DateTime _leftMouseButtonDownTime = DateTime.MinValue;
        private int _doubleClickTime = -1; // The value as specified by the OS in milliseconds.
        /// <summary>
        /// Button that began the current drag; only the release of this button ends the drag in
        /// MouseUp.
        /// </summary>
        private MouseButton _mouseButton;

        public DesktopDeviceInteractionHandler(Esri.ArcGISRuntime.UI.Controls.GeoView element)
            : base(element)
        { }

        /// <summary>
        /// Moves every input subscription from the previous element to the new one; passing null
        /// only detaches. The removals mirror the additions, otherwise the old element would keep
        /// calling into this handler.
        /// </summary>
        public void UpdateEventElement(FrameworkElement element)
        {
            if (_eventElement != null)
            {
                _eventElement.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.HandleDoubleClick));
                _eventElement.RemoveHandler(UIElement.MouseRightButtonDownEvent, new MouseButtonEventHandler(this.HandleDoubleClick));

                _eventElement.MouseDown -= this.MouseDown;
                _eventElement.MouseUp -= this.MouseUp;
                _eventElement.MouseMove -= this.MouseMove;
                _eventElement.MouseWheel -= this.MouseWheel;
                _eventElement.LostMouseCapture -= this.LostMouseCapture;
                _eventElement.ManipulationStarted -= this.ManipulationStarted;
                _eventElement.ManipulationDelta -= this.ManipulationDelta;
                _eventElement.ManipulationCompleted -= this.ManipulationCompleted;
                _eventElement.PreviewKeyDown -= this.KeyDown;
                _eventElement.PreviewKeyUp -= this.KeyUp;
                _eventElement.StylusSystemGesture -= this.StylusSystemGesture;
                _eventElement.ManipulationInertiaStarting -= this.ManipulationInertiaStarting;
                _eventElement.ManipulationStarting -= this.ManipulationStarting;

                _eventElement = null;
            }

            if (element != null)
            {
                // Registered with handledEventsToo so double clicks are still seen after MouseDown
                // has marked the press handled.
                element.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.HandleDoubleClick), true);
                element.AddHandler(UIElement.MouseRightButtonDownEvent, new MouseButtonEventHandler(this.HandleDoubleClick), true);

                element.MouseDown += this.MouseDown;
                element.MouseUp += this.MouseUp;
                element.MouseMove += this.MouseMove;
                element.MouseWheel += this.MouseWheel;
                element.LostMouseCapture += this.LostMouseCapture;
                element.ManipulationStarted += this.ManipulationStarted;
                element.ManipulationDelta += this.ManipulationDelta;
                element.ManipulationCompleted += this.ManipulationCompleted;
                // The Preview events are used so that the arrow keys reach the view before child
                // controls or focus navigation take them. The detach code above removes these
                // same Preview events.
                element.PreviewKeyDown += this.KeyDown;
                element.PreviewKeyUp += this.KeyUp;
                element.StylusSystemGesture += this.StylusSystemGesture;
                element.ManipulationInertiaStarting += this.ManipulationInertiaStarting;
                element.ManipulationStarting += this.ManipulationStarting;

                // Focusable lets the element receive keyboard events. Turning off Ctrl+Tab and
                // arrow-key navigation keeps those keys from moving focus away instead of reaching
                // KeyDown.
                element.Focusable = true;
                KeyboardNavigation.SetControlTabNavigation(element, KeyboardNavigationMode.None);
                KeyboardNavigation.SetDirectionalNavigation(element, KeyboardNavigationMode.None);

                _eventElement = element;
            }
        }

        /// <summary>
        /// Sets the deceleration WPF applies to inertial translation after a touch release; the
        /// inertial deltas then arrive in ManipulationDelta with IsInertial set.
        /// </summary>
        private void ManipulationInertiaStarting(object sender, ManipulationInertiaStartingEventArgs e)
        {
            e.TranslationBehavior.DesiredDeceleration = 0.00384;
        }

        /// <summary>
        /// Event handler for ManipulationStarting event.
        /// </summary>
        void ManipulationStarting(object sender, ManipulationStartingEventArgs e)
        {
            // Marking the start handled stops it from routing on to ancestor elements.
            e.Handled = true;
        }

        /// <summary>
        /// Checks to see if the specific key is pressed.
        /// </summary>
        public override bool IsKeyPressed(string keyName)
        {
            Key thisKey;
            // Names that are not members of Key return false.
            return Enum.TryParse(keyName, out thisKey) &&
                Keyboard.IsKeyDown(thisKey);
        }

        /// <summary>
        /// Checks to see if the specified modifier key is pressed.
        /// </summary>
        public override bool IsModifierKeyPressed(string modifierKeyName)
        {

            ModifierKeys thisModifierKey;
            // ModifierKeys is a flags enum, so a comma-separated list of names also parses, and
            // the result is true when any listed modifier is down.
            return Enum.TryParse(modifierKeyName, out thisModifierKey) &&
                (Keyboard.Modifiers & thisModifierKey) > 0;
        }

        public override bool SimulatesFlick
        {
            get { return true; }
        }

        /// <summary>
        /// Event handler for ManipulationStarted event.
        /// </summary>
        void ManipulationStarted(object sender, ManipulationStartedEventArgs e)
        {
            // A manipulation is taken over only when no mouse drag is in progress; otherwise the
            // mouse path keeps control and ManipulationDelta drops the deltas.
            CancelFlick();

            if (!_isActiveMouseButtonDown)
            {
                _isActiveManipulation = true;
                _eventElement.Focus();
                e.Handled = OnPointerDown();
            }
        }

        /// <summary>
        /// Event handler for ManipulationDelta event.
        /// </summary>
        void ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            CancelFlick();

            // The manipulation can only be a pan/zoom/whatever, there is no tap.
            _isTapInProgress = false;

            if (!_isActiveManipulation)
            {
                return;
            }

            var dd = new DeviceIndependentPointingDevice(e.Device);
            dd.PointerCount = e.Manipulators.Count();

            // The manipulation origin is relative to its container, so it is converted into
            // GeoView coordinates before use.
            var element = e.ManipulationContainer as UIElement;
            var normalizationTransform = element.TransformToVisual(Element);
            var fromUIElementCoordinates = normalizationTransform.Transform(e.ManipulationOrigin);

            // The origin passed is the current point minus the cumulative translation, that is,
            // where the gesture began. X and Y scale are averaged; for example, 1.1 and 0.9 give
            // 1.0.
            this.OnManipulationDelta(fromUIElementCoordinates - e.CumulativeManipulation.Translation,
                fromUIElementCoordinates,
                e.DeltaManipulation.Translation.X,
                e.DeltaManipulation.Translation.Y,
                (e.DeltaManipulation.Scale.X + e.DeltaManipulation.Scale.Y) * .5,
                e.DeltaManipulation.Rotation,
                e.IsInertial,
                dd);
        }

        /// <summary>
        /// Event handler for ManipulationCompleted event.
        /// </summary>
        void ManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
        {
            // Completion is reported only for manipulations accepted in ManipulationStarted, and
            // the flag is cleared either way. With no manipulator left, the manipulation origin
            // serves as the completion position.
            if (_isActiveManipulation)
            {
                var completionPosition = e.Manipulators?.FirstOrDefault()?.GetPosition(e.ManipulationContainer) ?? e.ManipulationOrigin;
                this.OnInteractionCompleted(completionPosition, new DeviceIndependentPointingDevice(e.Device));
            }

            _isActiveManipulation = false;
        }

        /// <summary>
        /// Event handler for StylusSystemGesture event.
        /// </summary>
        void StylusSystemGesture(object sender, StylusSystemGestureEventArgs e)
        {
            CancelFlick();

            var handled = false;
            switch (e.SystemGesture)
            {
                case SystemGesture.TwoFingerTap:
                    handled = this.OnTwoFingerTap(e.GetPosition(this.Element));
                    break;

                case SystemGesture.Tap:
                    var position = e.GetPosition(this.Element);
                    var timeStamp = e.Timestamp;
                    // Timestamps are in milliseconds. A tap counts as a double tap when it follows
                    // the previous one within the system double-click time and less than 10 px
                    // away. Example: taps 200 ms apart at (0,0) and (6,7) give a squared distance
                    // of 85, under 100, so with a 500 ms double-click time the second is a double
                    // tap.
                    var time = timeStamp - _lastTouchTapEventTime;
                    var distanceSquared =
                        Math.Pow(position.X - _lastTouchTapPosition.X, 2) +
                        Math.Pow(position.Y - _lastTouchTapPosition.Y, 2);
                    // The current tap becomes the reference before the decision, so a third quick
                    // tap is compared with the second.
                    _lastTouchTapEventTime = timeStamp;
                    _lastTouchTapPosition = position;

                    if (time < DoubleClickTime &&
                        distanceSquared < (10 * 10))
                    {
                        handled = this.OnDoubleTapped(position, new DeviceIndependentPointingDevice(e.Device));
                    }
                    else
                    {
                        handled = this.OnTapped(e.GetPosition(this.Element), new DeviceIndependentPointingDevice(e.Device));
                    }
                    _isTapInProgress = false;
                    break;

                case SystemGesture.HoldEnter:
                    handled = this.OnHoldBegin(e.GetPosition(this.Element), new DeviceIndependentPointingDevice(e.Device));
                    break;

                case SystemGesture.HoldLeave:
                    handled = this.OnHoldEnd(e.GetPosition(this.Element), new DeviceIndependentPointingDevice(e.Device));
                    break;
            }

            // Focus is taken only when the view handled the gesture.
            if (handled)
            {
                e.Handled = handled;
                _eventElement.Focus();
            }
        }

        /// <summary>
        /// Queried on first use and cached; the initial -1 means the value has not been read yet.
        /// </summary>
        private int DoubleClickTime
        {
            get
            {
                if (_doubleClickTime < 0)
                {
                    _doubleClickTime = GetDoubleClickTime();
                }

                return _doubleClickTime;
            }
        }

        /// <summary>
        /// Event handler for KeyUp event.
        /// </summary>
        void KeyUp(object sender, KeyEventArgs e)
        {
            // Key names come from Key.ToString, which uses the same naming as the key constants.
            e.Handled = base.OnKeyUp(e.Key.ToString());
        }

        /// <summary>
        /// Event handler for KeyDown event.
        /// </summary>
        void KeyDown(object sender, KeyEventArgs e)
        {
            this.CancelFlick();
            e.Handled = OnKeyDown(e.Key.ToString(), e.IsRepeat);
        }

        /// <summary>
        /// Mouse buttons outside Left, Middle and Right, such as XButton1 and XButton2, map to
        /// None.
        /// </summary>
        private DeviceIndependentPointingDevice.Button ToButton(MouseButton mouseButton)
        {
            switch (mouseButton)
            {
                case MouseButton.Left:
                    return DeviceIndependentPointingDevice.Button.Left;

                case MouseButton.Middle:
                    return DeviceIndependentPointingDevice.Button.Middle;

                case MouseButton.Right:
                    return DeviceIndependentPointingDevice.Button.Right;

                default:
                    return DeviceIndependentPointingDevice.Button.None;
            }
        }

        /// <summary>
        /// Event handler for MouseDown event.
        /// </summary>
        void MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A new press starts a fresh flick history and stops any running flick.
            _flickHandler.Reset();
            this.CancelFlick();

            // The view sees every press first. If the view handles it, or a drag or manipulation
            // is already active, no drag starts.
            e.Handled = OnPointerDown();
            if (e.Handled ||
                _isActiveMouseButtonDown ||
                _isActiveManipulation)
            {
                return;
            }

            _eventElement.Focus();
            _mouseButton = e.ChangedButton;
            _originPosition = e.GetPosition(Element);
            _lastMousePosition = _originPosition;
            _isActiveMouseButtonDown = true;

            // Tap can only happen with left mouse button.
            if (_mouseButton == MouseButton.Left)
            {
                _leftMouseButtonDownTime = DateTime.Now;
                _isTapInProgress = true; // This could be a tap, assume it is until pan/zoom detected.
            }
            // Capture keeps MouseMove and MouseUp arriving when the pointer leaves the element;
            // LostMouseCapture cleans up if capture is taken away.
            _eventElement.CaptureMouse();
        }

        /// <summary>
        /// Event handler for MouseMove event.
        /// </summary>
        void MouseMove(object sender, MouseEventArgs e)
        {
            if (_isActiveMouseButtonDown)
            {
                var currentPosition = e.GetPosition(this.Element);
                // Movement beyond the tap threshold ends the tap.
                if (IsBeyondFuzzyTapThreshold(_originPosition.X - currentPosition.X, _originPosition.Y - currentPosition.Y, DateTime.Now - _leftMouseButtonDownTime))
                {
                    _isTapInProgress = false;
                }
                // Once the press is no longer a tap, every move is forwarded as a pan with scale 1
                // and no rotation, using the change since the previous move.
                if (!_isTapInProgress)
                {
                    var dd = new DeviceIndependentPointingDevice(e.Device);
                    var dx = currentPosition.X - _lastMousePosition.X;
                    // In right-to-left layout the horizontal delta is negated, and the flipped
                    // value is also what the flick history records.
                    if (Element.FlowDirection == FlowDirection.RightToLeft)
                        dx = -dx;
                    // e.Timestamp is in milliseconds; GetFlickSpeed later measures the release
                    // time against these stored values.
                    _flickHandler.Enqueue(e.Timestamp, dx, currentPosition.Y - _lastMousePosition.Y);
                    dd.PointingDeviceButton = ToButton(_mouseButton);
                    e.Handled = this.OnManipulationDelta(_originPosition,
                        currentPosition,
                        dx,
                        currentPosition.Y - _lastMousePosition.Y,
                        1,
                        0,
                        false,
                        dd);
                    _lastMousePosition = currentPosition;
                }
            }
        }

        /// <summary>
        /// Returns true when the squared move is larger than a threshold that shrinks as time
        /// passes: fast early movement is tolerated, slow drift is not. It uses the whole
        /// elapsed time in milliseconds, truncated to an integer result. Example: after 50 ms the
        /// threshold is 500/50*9 = 90 squared pixels (about 9.5 px), clamped to 9..900.
        /// </summary>
        private bool IsBeyondFuzzyTapThreshold(double dx, double dy, TimeSpan time)
        {
            var squaredDist = Math.Pow(dx, 2) + Math.Pow(dy, 2);

            var tapThresholdInMinSquaredPixels = 9;
            var tapThresholdInMaxSquaredPixels = 30 * 30;
            var mouseMoveBasedThreshold = tapThresholdInMinSquaredPixels;
            // With zero elapsed time, or a move of at most 9 squared pixels (3 px), the minimum
            // threshold applies. Example: after 500 ms the formula gives 9, so any move over 3 px
            // ends the tap; after 2 ms it gives 2250, which is clamped to 900 (30 px).
            if (time.TotalMilliseconds != 0 &&
                squaredDist > tapThresholdInMinSquaredPixels)
            {
                mouseMoveBasedThreshold = (int)(500 / time.TotalMilliseconds * tapThresholdInMinSquaredPixels);
                mouseMoveBasedThreshold = Math.Min(Math.Max(mouseMoveBasedThreshold, tapThresholdInMinSquaredPixels), tapThresholdInMaxSquaredPixels);
            }

            var isBeyondThreshold = squaredDist > mouseMoveBasedThreshold;

            return isBeyondThreshold;
        }

        /// <summary>
        /// Event handler for MouseUp event.
        /// </summary>
        void MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.CancelFlick();

            // Computed before the guard below: a tap needs the press still flagged as a tap and a
            // release within 500 ms of the left button going down.
            var isTapOnFirstClick = _isTapInProgress && (DateTime.Now - _leftMouseButtonDownTime).TotalMilliseconds < 500;

            // Releases of a different button, or releases with no drag active, are ignored, so the
            // current drag continues.
            if (!_isActiveMouseButtonDown ||
                _mouseButton != e.ChangedButton)
            {
                return;
            }
            _isActiveMouseButtonDown = false;
            _isTapInProgress = false;
            _eventElement.ReleaseMouseCapture();

            var dd = new DeviceIndependentPointingDevice(e.Device);
            // A tap is reported at the press position, and the interaction is then completed at
            // the release position.
            if (isTapOnFirstClick)
            {
                dd.PointingDeviceButton = ToButton(_mouseButton);
                OnTapped(_originPosition, dd);
                OnInteractionCompleted(e.GetPosition(Element), dd);
            }
            else if (_mouseButton == MouseButton.Left)
            {
                // Use a higher threshold for stylus input so it is slightly easier to start a flick.
                var maxGestureAge = e.StylusDevice != null ? 250 : 100;

                // GetFlickSpeed returns zero when the oldest stored move is older than
                // maxGestureAge milliseconds, so a drag that paused before release does not flick.
                var speed = _flickHandler.GetFlickSpeed(e.Timestamp, maxGestureAge);
                // Speed is in pixels per millisecond. A component above 0.5 on either axis starts
                // a flick; otherwise the drag simply completes.
                if (Math.Abs(speed.X) > 0.5 || Math.Abs(speed.Y) > 0.5)
                {
                    SimulateFlick(e, speed);
                }
                else
                {
                    OnInteractionCompleted(e.GetPosition(Element), dd);
                }
            }
            else
            {
                OnInteractionCompleted(e.GetPosition(Element), dd);
            }
        }

        /// <summary>
        /// Steps the view about every 16 ms with a shrinking delta. Stepping stops when both deltas
        /// drop to 0.5 px, when CancelFlick is called, or when the view returns false. Each step
        /// starts at speed × 20 px and shrinks by 5%: a release at 1 px/ms starts at 20 px and
        /// takes 72 steps, a little over a second, to fall below 0.5. The interaction is completed
        /// at the final position however the loop ends.
        /// </summary>
        private async void SimulateFlick(MouseButtonEventArgs e, Point flickSpeed)
        {
            // The source is kept in a field so that CancelFlick, called from new input, can stop
            // this loop; the local token still sees that cancellation after the field is cleared.
            _flickLoopCancellation = new CancellationTokenSource();
            var cancellationToken = _flickLoopCancellation.Token;

            // The speed units are in pixels / ms.
            double deltaX = flickSpeed.X * 20;
            double deltaY = flickSpeed.Y * 20;

            var device = new DeviceIndependentPointingDevice(e.Device);

            var origin = e.GetPosition(Element);
            var position = origin;

            while (!cancellationToken.IsCancellationRequested &&
                (Math.Abs(deltaX) > 0.5 || Math.Abs(deltaY) > 0.5) &&
                OnManipulationDelta(origin, position, deltaX, deltaY, 1.0, 0, true, device))
            {
                position = new Point(position.X + deltaX, position.Y + deltaY);

                // Quick approximation for an exponential decay.
                deltaX *= 0.95;
                deltaY *= 0.95;

                await Task.Delay(16);
            }

            this.OnInteractionCompleted(position, device);
        }

        private CancellationTokenSource _flickLoopCancellation;

        /// <summary>
        /// Cancelling and then dropping the source makes further calls do nothing until the next
        /// flick starts.
        /// </summary>
        public override void CancelFlick()
        {
            base.CancelFlick();

            if (_flickLoopCancellation != null)
            {
                _flickLoopCancellation.Cancel();
                _flickLoopCancellation = null;
            }
        }

        /// <summary>
        /// Event handler for LostMouseCapture event.
        /// </summary>
        void LostMouseCapture(object sender, MouseEventArgs e)
        {
            // Capture can be lost without a MouseUp, for example when another window takes it.
            // Clearing the drag state here keeps a stale press from driving later moves, and the
            // interaction is completed only if a drag or manipulation was in progress.
            var wasMouseButtonDown = _isActiveMouseButtonDown;
            _isActiveMouseButtonDown = false;
            _isTapInProgress = false;
            _eventElement.ReleaseMouseCapture();
            if (_isActiveManipulation || wasMouseButtonDown)
            {
                this.OnInteractionCompleted(e.GetPosition(Element), new DeviceIndependentPointingDevice(e.Device));
            }
        }

        /// <summary>
        /// Event handler for MouseDoubleClick event.
        /// </summary>
        void MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            CancelFlick();

            // A double click cancels the pending tap. The button reported is the one stored by the
            // last accepted MouseDown.
            _isTapInProgress = false;
            var dd = new DeviceIndependentPointingDevice(e.Device);
            dd.PointingDeviceButton = ToButton(_mouseButton);
            e.Handled = OnDoubleTapped(e.GetPosition(Element), dd);
        }

        void HandleDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only a ClickCount of exactly 2 counts as a double click, so a third rapid click is
            // not reported again.
            var clickCount = e.ClickCount;
            if (clickCount == 2)
            {
                // create new event args with default count value and send
                var newEA = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, e.ChangedButton, e.StylusDevice)
                {
                    RoutedEvent = e.RoutedEvent,
                    Source = e.Source
                };
                this.MouseDoubleClick(sender, newEA);
                // Handled is copied back so that the original event stops routing when the view
                // used the double click.
                if (newEA.Handled)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Event handler for MouseWheel event.
        /// </summary>
        void MouseWheel(object sender, MouseWheelEventArgs e)
        {
            CancelFlick();

            // Delta is divided by 120, the standard size of one wheel notch: 120 gives 1.0 and
            // -240 gives -2.0.
            e.Handled = OnPointerWheel(e.GetPosition(Element), e.Delta / 120.0, new DeviceIndependentPointingDevice(e.Device));
            _eventElement.Focus();
        }
    }
}
