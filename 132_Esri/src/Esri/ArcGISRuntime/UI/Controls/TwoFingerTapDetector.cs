/*
 * Recognizes a two-finger tap. When a non-last pointer lifts within TapTimeout of the gesture's
 * start, a copy of that event is kept. If the last pointer then lifts within TapTimeout of the
 * start and within DoubleTapTimeout of the first lift, the listener gets the midpoint of the two
 * lift positions. Any other up event clears the stored lift.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal class TwoFingerTapDetector
    {
        private ITwoFingerTapListener _listener;
        private MotionEvent _firstTap;

        public interface ITwoFingerTapListener
        {
            bool OnTwoFingerTapped(PointF point);
        }

        public TwoFingerTapDetector(Context context, ITwoFingerTapListener listener)
        {
            _listener = listener;
        }

        public bool OnTouchEvent(MotionEvent e)
        {
            bool hasHandled = false;
            // ActionMasked drops the pointer index, so a lift of any non-last pointer matches
            // PointerUp.
            switch (e.ActionMasked)
            {
                case MotionEventActions.Up:
                    if (_firstTap != null
                        && (e.EventTime - e.DownTime) < ViewConfiguration.TapTimeout
                        && (e.EventTime - _firstTap.EventTime) < ViewConfiguration.DoubleTapTimeout)
                    {
                        // The midpoint of the two lift positions; for example, (100,200) and
                        // (300,400) give (200,300).
                        float centerX = (_firstTap.GetX(_firstTap.ActionIndex) + e.GetX()) / 2;
                        float centerY = (_firstTap.GetY(_firstTap.ActionIndex) + e.GetY()) / 2;
                        _listener.OnTwoFingerTapped(new PointF(centerX, centerY));
                        // The stored lift is cleared in both branches, so a later gesture can
                        // never pair with it.
                        _firstTap = null;
                        hasHandled = true;
                    }
                    else
                    {
                        _firstTap = null;
                    }
                    break;
                case MotionEventActions.PointerUp:
                    if ((e.EventTime - e.DownTime) < ViewConfiguration.TapTimeout)
                    {
                        // MotionEvent.Obtain makes a copy, because the framework may recycle the
                        // event object it passed in.
                        _firstTap = MotionEvent.Obtain(e);
                    }
                    else
                    {
                        _firstTap = null;
                    }
                    break;
            }
            // True only when a tap was reported; the listener's own return value is ignored.
            return hasHandled;
        }
    }
}
