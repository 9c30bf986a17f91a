/*
 * Detects a two-finger rotation from raw MotionEvents. When an extra pointer goes down, a
 * candidate gesture starts and that event is stored as the reference. Each move measures the angle
 * between the pointer-to-pointer vector of the reference and of the current event. Once that angle
 * reaches 5 degrees, the listener gets OnRotateBegin, then OnRotate with the change in angle.
 * After begin, each rotating move advances the reference. A pointer going up or a cancel ends the
 * gesture, with OnRotateEnd if it had begun. Moves with either pointer within the edge slop of the
 * screen border are not treated as rotation.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal class RotateGestureDetector
    {
        public interface IOnRotateGestureListener
        {
            bool OnRotate(RotateGestureDetector detector);

            bool OnRotateBegin(RotateGestureDetector detector);

            void OnRotateEnd(RotateGestureDetector detector);
        }

        /// <summary>
        /// The threshold is in degrees, matching the units of CalculateRotation.
        /// </summary>
        const double InitialRotationThreshold = 5.0;
        private IOnRotateGestureListener _listener;
        private float _edgeSlop;
        /// <summary>
        /// While the gesture is starting, this stays the pointer-down event, so the threshold is
        /// measured from where the fingers began. Once the rotation is in progress, it is replaced
        /// on each move, so Rotation is the change since the previous move.
        /// </summary>
        private MotionEvent _prevEvent;
        private bool _isStarting;
        private bool _isSloppyGesture;

        public bool IsInProgress { get; private set; }
        public double Rotation { get; private set; }

        public RotateGestureDetector(Context context, IOnRotateGestureListener listener)
        {
            var configuration = ViewConfiguration.Get(context);

            _listener = listener;
            _edgeSlop = configuration.ScaledEdgeSlop;
        }

        public bool OnTouchEvent(MotionEvent ev)
        {
            // Events with one pointer are ignored entirely and reported as not handled.
            if (ev.PointerCount < 2)
            {
                return false;
            }

            bool handled = true;

            // The mask strips the pointer index bits, so a down or up of any extra pointer
            // matches.
            switch (ev.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.PointerDown:
                    // Any extra pointer going down, including a third finger, ends the current
                    // tracking and starts a new candidate without calling OnRotateEnd.
                    ResetState();
                    _prevEvent = MotionEvent.Obtain(ev);
                    _isStarting = true;
                    break;
                case MotionEventActions.Cancel:
                case MotionEventActions.PointerUp:
                    // The event is reported as handled only if this detector was tracking a
                    // gesture.
                    if (IsInProgress || _isStarting || _isSloppyGesture)
                    {
                        if (IsInProgress)
                        {
                            _listener.OnRotateEnd(this);
                        }
                        ResetState();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;
                case MotionEventActions.Move:
                    handled = false;
                    // The sloppy state is stored so that a later pointer up still counts as this
                    // detector's event.
                    _isSloppyGesture = IsSloppyGesture(ev);

                    if (!_isSloppyGesture)
                    {
                        if (_isStarting)
                        {
                            // Initial movement - determine rotation is sufficient to trigger start
                            var rotation = CalculateRotation(ev);
                            // For example, 4.2 degrees from the pointer-down position does not
                            // start the gesture, while 5.1 degrees does.
                            if (Math.Abs(rotation) >= InitialRotationThreshold)
                            {
                                _isStarting = false;
                                IsInProgress = true;
                                _listener.OnRotateBegin(this);
                            }
                            handled = true;
                        }
                        if (IsInProgress)
                        {
                            // On the move that starts the gesture, this first Rotation is still
                            // measured from the pointer-down event.
                            Rotation = CalculateRotation(ev);

                            handled = _listener.OnRotate(this);

                            _prevEvent = MotionEvent.Obtain(ev);

                            // This overrides the listener's return value, so every in-progress
                            // move is reported as handled.
                            handled = true;
                        }
                    }

                    break;
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        private void ResetState()
        {
            _prevEvent = null;
            _isStarting = false;
            _isSloppyGesture = false;
            Rotation = 0;

            IsInProgress = false;
        }

        private double CalculateRotation(MotionEvent currentEvent)
        {
            double rotation = 0;
            // Returns 0 unless both events have at least two pointers.
            if (_prevEvent != null && _prevEvent.PointerCount > 1 && currentEvent != null && currentEvent.PointerCount > 1)
            {
                float px0 = _prevEvent.GetX(0);
                float py0 = _prevEvent.GetY(0);
                float px1 = _prevEvent.GetX(1);
                float py1 = _prevEvent.GetY(1);
                float pvx = px1 - px0;
                float pvy = py1 - py0;

                float cx0 = currentEvent.GetX(0);
                float cy0 = currentEvent.GetY(0);
                float cx1 = currentEvent.GetX(1);
                float cy1 = currentEvent.GetY(1);
                float cvx = cx1 - cx0;
                float cvy = cy1 - cy0;
                // The angle is the difference between the two pointer-to-pointer vector angles. A
                // move from 0° to 10° gives 10. The result is wrapped into ±180°, so crossing
                // ±180° gives a small delta.
                var angle = Math.Atan2(cvy, cvx) - Math.Atan2(pvy, pvx);
                // For example, going from 170 degrees to -170 degrees gives a raw difference of
                // -340 degrees, which wraps to +20 degrees.
                if (angle > Math.PI)
                {
                    angle -= 2 * Math.PI;
                }
                else if (angle < -Math.PI)
                {
                    angle += 2 * Math.PI;
                }

                // Converts radians to degrees. Because screen y grows downward, a positive value
                // is a clockwise turn on screen.
                rotation = angle * 180 / Math.PI;
            }
            return rotation;
        }

        private bool IsSloppyGesture(MotionEvent e)
        {
            var metrics = Resources.System.DisplayMetrics;
            var maxWidth = metrics.WidthPixels - _edgeSlop;
            var maxHeight = metrics.HeightPixels - _edgeSlop;

            var xpos0 = e.GetX(0);
            var ypos0 = e.GetY(0);
            var xpos1 = e.GetX(1);
            var ypos1 = e.GetY(1);

            // A pointer is sloppy if it lies within _edgeSlop of any edge of the display size from
            // the system metrics.
            bool slopped0 = xpos0 < _edgeSlop || ypos0 < _edgeSlop || xpos0 > maxWidth || ypos0 > maxHeight;
            bool slopped1 = xpos1 < _edgeSlop || ypos1 < _edgeSlop || xpos1 > maxWidth || ypos1 > maxHeight;

            return slopped0 || slopped1;
        }
    }
}
