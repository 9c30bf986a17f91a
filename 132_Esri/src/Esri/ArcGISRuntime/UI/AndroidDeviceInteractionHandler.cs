/*
 * Turns raw Android touch events into map-view interactions. Each event is copied and fed to
 * rotate, scale and basic gesture detectors, whose callbacks either record pending scale, rotation
 * and translation in fields or raise taps, long press and flicks directly. OnTouchEvent then reads
 * those fields, forwards one combined manipulation delta to the base handler, and zeroes them so
 * each event carries only its own increment. _isScrolling, _isLongPress and _isManipulating track
 * the gesture in progress and are cleared on Up or Cancel with one pointer. Pure translations are
 * also queued in a flick handler so OnFling can derive a release velocity from recent movement.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

using Esri.ArcGISRuntime.Geometry;

using Math = System.Math;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The same instance is passed as listener to every detector in the constructor, so detector
    /// callbacks write to this object's fields, which OnTouchEvent reads after the detector calls
    /// return.
    /// </summary>
    internal class AndroidDeviceInteractionHandler : UserInteractionHandler, GestureDetector.IOnDoubleTapListener, GestureDetector.IOnGestureListener, ScaleGestureDetector.IOnScaleGestureListener, RotateGestureDetector.IOnRotateGestureListener, TwoFingerTapDetector.ITwoFingerTapListener
    {

        /// <summary>
        /// One shared device object; its PointerCount is overwritten before each event is reported,
        /// so it always reflects the latest event handled here.
        /// </summary>
        private DeviceIndependentPointingDevice _device = new DeviceIndependentPointingDevice(PointerDeviceType.Touch);

        public AndroidDeviceInteractionHandler(GeoView element, Context context)
            : base(element)
        {
            _basicGestureDetector = new GestureDetector(context, this);
            _scaleDetector = new ScaleGestureDetector(context, this);
            _rotateDetector = new RotateGestureDetector(context, this);
            _twoFingerTapDetector = new TwoFingerTapDetector(context, this);            
        }        

        /// <summary>
        /// Compared against the absolute X and Y of the velocity from the flick handler; exceeding
        /// it on either axis is enough to raise a flick.
        /// </summary>
        private const float _flickSpeedThreshold = 0.45f; 
        /// <summary>
        /// Example: a flick velocity of 0.5 on X becomes a translation of 0.5 * 220 = 110 passed to
        /// OnManipulationDelta.
        /// </summary>
        private const int _flickSpeedToScreenCoordsFactor = 220; // this is used in conjunction with the Android Gesture Detector in order to increment the screen coordinate to simulate the flick effect (Empircal cosntant)
        
        private const int _maxFlickGestureAge = 200; // in milliseconds. The maximum accepted age of gestures to be considered as a flick.

        private GestureDetector _basicGestureDetector;
        private ScaleGestureDetector _scaleDetector;
        private RotateGestureDetector _rotateDetector;
        private TwoFingerTapDetector _twoFingerTapDetector;
        /// <summary>
        /// A copy of the latest event, kept until the next call so its position can serve as the
        /// previous location for long-press drags.
        /// </summary>
        private MotionEvent _currentEvent;
        /// <summary>
        /// Pending gesture values written by detector callbacks; 1 for scale and 0 for the others
        /// mean no change, and OnTouchEvent restores these after each delta it raises.
        /// </summary>
        private float _scale = 1.0f;
        private bool _isScrolling;
        private bool _isLongPress;
        private float _translateX = 0.0f;
        private float _translateY = 0.0f;
        private double _rotation = 0.0;

        private bool _isManipulating;
        /// <summary>
        /// NaN on both axes means no origin yet; the first manipulating event sets it to the scale
        /// detector's focus point, and MultiTouchManipulationEnded resets it to NaN.
        /// </summary>
        private PointF _gestureOrigin = new PointF(float.NaN, float.NaN);
        private FlickCalculationHandler _flickCalculationHandler = new FlickCalculationHandler();
        
        // Gesture handling code

        public bool OnTouchEvent(MotionEvent ev)
        {
            bool returnValue = true;
            _device.PointerCount = ev.PointerCount;

            Element.OnGeoViewTouchDown();

            // Get the location of the user's first touch. Used for long press.
            PointF lastLocation = null;
            if (_currentEvent != null)
            {
                lastLocation = new PointF(_currentEvent.GetX(), _currentEvent.GetY());
            }

            // Android may recycle the event passed to a touch handler after dispatch, so a copy is
            // kept; it also becomes lastLocation on the next call.
            _currentEvent = MotionEvent.Obtain(ev);
            // Detect and handle any rotating gestures
            _rotateDetector.OnTouchEvent(_currentEvent);
            // Detect and handle any scale gestures
            _scaleDetector.OnTouchEvent(_currentEvent);
            // Detect and handle any raw touch data like single taps or flicks
            _basicGestureDetector.OnTouchEvent(_currentEvent);


            // While a long press is held, each Move translates by the change since the previous
            // event, e.g. previous x 100 and current x 112 gives _translateX = -(100 - 112) = 12.
            if (_isLongPress && lastLocation != null && _currentEvent.Action == MotionEventActions.Move)
            {
                // Allow for long press drag
                _isManipulating = true;
                _translateX = -(lastLocation.X - _currentEvent.GetX());
                _translateY = -(lastLocation.Y - _currentEvent.GetY());
            }

            // When nothing is pending no delta is raised even during a manipulation, and control
            // falls to the two-finger tap check and the Up/Cancel cleanup below.
            bool isNoOp = (_scale == 1.0 && _rotation == 0.0 && _translateX == 0.0 && _translateY == 0.0);
            if (_isManipulating && !isNoOp)
            {
                // The scale detector's focus point is used as the current origin for every
                // manipulation, including one-finger scrolls and long-press drags.
                PointF currentOrigin = new PointF(_scaleDetector.FocusX, _scaleDetector.FocusY);

                // set the gesture origin to the current origin if not already set
                _gestureOrigin = float.IsNaN(_gestureOrigin.X) && float.IsNaN(_gestureOrigin.Y) ? currentOrigin : _gestureOrigin;

                // Enqueue the vertical and horizontal translations into two separate queues to use on fling.
                if (_translateX != 0 || _translateY != 0)
                {
                    // Only frames without a pinch scale are queued, so flick velocity is computed
                    // from pure translations.
                    if (_scale == 1.0)
                    {
                        _flickCalculationHandler.Enqueue((int)_currentEvent.EventTime, _translateX, _translateY);
                    }
                }

                // The origin stays fixed at where the gesture began while the second point follows
                // the current focus; false marks this delta as not a flick.
                OnManipulationDelta(_gestureOrigin, currentOrigin, _translateX, _translateY, _scale, _rotation, false, _device);

                // the user may decide to use only one finger, we don't want the scale to continue between touches                
                _scale = 1.0f;
                _rotation = 0.0f;
                _translateX = 0.0f;
                _translateY = 0.0f;
                returnValue = true;
            }
            else
            {
                // The two-finger tap detector sees the original event rather than the copy; when
                // it reports a tap, the cleanup below is skipped for this event.
                if (_twoFingerTapDetector.OnTouchEvent(ev))
                    return true;

                // Cleanup touch state in the event that a gesture wasn't detected or the user lifted up.
                if (_isScrolling || _isLongPress || _isManipulating)
                {
                    // Only Up or Cancel while a single pointer remains ends the interaction, so
                    // lifting one of two fingers keeps the gesture state.
                    if (ev.Action == MotionEventActions.Cancel || ev.Action == MotionEventActions.Up)
                    {
                        if (ev.PointerCount == 1)
                        {
                            _isScrolling = false;
                            _isLongPress = false;
                            _isManipulating = false;
                            // Completion is reported at the last event's position, after all three
                            // state flags are cleared.
                            OnInteractionCompleted(new PointF(_currentEvent.GetX(), _currentEvent.GetY()), _device);
                            returnValue = true;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// When no manipulation is active this marks one as started and clears _isScrolling; while
        /// one is already active it changes nothing.
        /// </summary>
        private void MultiTouchManipulationStarted()
        {
            if (!_isManipulating)
            {
                _isScrolling = false;
                _isManipulating = true;
            }
        }

        /// <summary>
        /// Clearing the origin lets the next gesture capture a fresh one; one-finger scrolls never
        /// reach this and are ended by the Up/Cancel cleanup in OnTouchEvent.
        /// </summary>
        private void MultiTouchManipulationEnded()
        {
            if (_isManipulating)
            {
                _isManipulating = false;
                _gestureOrigin = new PointF(float.NaN, float.NaN);
            }
        }        

        public bool OnDoubleTap(MotionEvent e)
        {
            _device.PointerCount = e.PointerCount;
            return OnDoubleTapped(new PointF(e.GetX(), e.GetY()), _device);
            
        }

        public bool OnDoubleTapEvent(MotionEvent e)
        {
            return false;
        }

        public bool OnSingleTapConfirmed(MotionEvent e)
        {
            _device.PointerCount = e.PointerCount;
            return OnTapped(new PointF(e.GetX(), e.GetY()), _device);
        }

        public bool OnDown(MotionEvent e)
        {
            OnPointerDown();
            return true;
        }

        /// <summary>
        /// Android's velocityX and velocityY are not used; the velocity comes from the queued
        /// translations within _maxFlickGestureAge of e2's time, and the queue is reset so the next
        /// gesture starts empty.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {                       
            if (_isScrolling)
                _isScrolling = false;
            
            // Get the flick velocity
            PointF flickVelocity = _flickCalculationHandler.GetFlickSpeed((int)e2.EventTime, _maxFlickGestureAge);
            _flickCalculationHandler.Reset();
            
            // Simulate a flick if its within the valid speed threshold
            if (flickVelocity != null)
            {
                // Example: velocity (0.3, -0.6) passes because |-0.6| > 0.45, so a delta of (66,
                // -132) is raised with zero scale and rotation and isFlicking true.
                if (Math.Abs(flickVelocity.X) > _flickSpeedThreshold || Math.Abs(flickVelocity.Y) > _flickSpeedThreshold)
                {
                    PointF origin = new PointF(e1.GetX(), e1.GetY());
                    PointF to = new PointF(e2.GetX(), e2.GetY());

                    return OnManipulationDelta(origin, to, flickVelocity.X*_flickSpeedToScreenCoordsFactor, 
                        flickVelocity.Y*_flickSpeedToScreenCoordsFactor, 0, 0, /*isFlicking*/true, _device);
                }
            }

            // For whatever the reason flick velocity was null return false (velocity was too low or endTime == startTime)
            return false;
        }

        public void OnLongPress(MotionEvent e)
        {
            _device.PointerCount = e.PointerCount;
            // Setting _isLongPress lets later Move events in OnTouchEvent drag; it stays set until
            // the Up/Cancel cleanup.
            _isLongPress = true;
            OnHoldBegin(new PointF(e.GetX(), e.GetY()), _device);
        }

        /// <summary>
        /// Only records the per-event distance; Android reports it as previous minus current
        /// position, so it is negated to get the movement, and OnTouchEvent raises the delta.
        /// </summary>
        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {            
            if (!_isScrolling)
                _isScrolling = true;

            MultiTouchManipulationStarted();

            _translateX = -distanceX;
            _translateY = -distanceY;
            
            return true;
        }

        public void OnShowPress(MotionEvent e)
        {
        }

        public bool OnSingleTapUp(MotionEvent e)
        {
            return false;
        }

        public bool OnScaleBegin(ScaleGestureDetector detector)
        {            
            MultiTouchManipulationStarted();
            return true;
        }

        public bool OnScale(ScaleGestureDetector detector)
        {
            // Android's ScaleFactor is relative to the previous scale event, so each delta carries
            // its own ratio, e.g. 1.05 for a 5% spread since the last event.
            _scale = detector.ScaleFactor;
            return true;
        }

        public void OnScaleEnd(ScaleGestureDetector detector)
        {
            MultiTouchManipulationEnded();
        }

        public bool OnRotateBegin(RotateGestureDetector detector)
        {
            MultiTouchManipulationStarted();
            return true;
        }

        public bool OnRotate(RotateGestureDetector detector)
        {
            _rotation = detector.Rotation;
            return true;
        }

        public void OnRotateEnd(RotateGestureDetector detector)
        {
            MultiTouchManipulationEnded();
        }

        public bool OnTwoFingerTapped(PointF point)
        {
            return OnTwoFingerTap(point);
        }

        /// <summary>
        /// No key state is tracked in this handler, so every key and modifier query reports not
        /// pressed.
        /// </summary>
        public override bool IsKeyPressed(string keyName)
        {
            return false;
        }

        public override bool IsModifierKeyPressed(string modifierKeyName)
        {
            return false;
        }

        /// <summary>
        /// Reports false to the base handler; flicks are raised from OnFling with isFlicking true
        /// instead.
        /// </summary>
        public override bool SimulatesFlick
        {
            get { return false; }
        }
    }
}
