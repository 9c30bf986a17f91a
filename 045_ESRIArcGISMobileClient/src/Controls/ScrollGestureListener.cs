/*
 * Turns mouse down, move and up on a Control that implements IScrollable into dragging and flick
 * scrolling. MouseDown records the press point and scroll value and halts any running animation;
 * MouseMove sets ScrollValue directly once vertical travel passes a threshold, queuing timestamped
 * samples; MouseUp averages the sample velocities and, for a fast enough flick, starts an Animator
 * that eases ScrollValue toward an end value clamped to the scroll range. Key presses, focus loss
 * and disposal stop the animation, and the Animator's Finished event is re-raised as
 * ScrollAnimationFinished.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Client.Controls.Animation;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// This class allows control of a scrolling Control from usual Windows mouse gestures (down/up/move).
    /// </summary>
    internal class ScrollGestureListener
    {
        #region Member fields
        // Member fields
        private IScrollable m_control;
        /// <summary>
        /// Drives ScrollValue over time after a flick; created against the public ScrollValue
        /// property of the control's runtime type.
        /// </summary>
        private Animator m_scrollAnimator;
        /// <summary>
        /// Vertical pixels from the press point the pointer must travel, strictly more than this,
        /// before dragging starts.
        /// </summary>
        private int m_scrollThreshold;
        /// <summary>
        /// Point.Empty means no press is in progress; MouseUp resets it, and MouseMove then
        /// simulates a press.
        /// </summary>
        private Point m_mouseDownPoint = Point.Empty;
        private long m_mouseDownTick;
        private int m_mouseDownScrollValue = -1;
        /// <summary>
        /// Sign of the last vertical move: +1 when the pointer moved up (ScrollValue grows), -1
        /// when it moved down, 0 before any drag.
        /// </summary>
        private int m_mouseMoveDirection;
        /// <summary>
        /// ScrollValue and pointer position where the drag last changed direction; each drag leg
        /// scrolls relative to this anchor so content follows the pointer one-to-one.
        /// </summary>
        private int m_changeDirectionScrollValue = -1;
        private Point m_changeDirectionPoint = Point.Empty;
        /// <summary>
        /// MouseUp needs at least this many samples to compute a velocity; with fewer, no flick
        /// starts.
        /// </summary>
        private int m_minimumTrackCount = 3;
        /// <summary>
        /// Most samples kept; older ones are dropped so the velocity reflects only the end of the
        /// gesture.
        /// </summary>
        private int m_trackCapacity = 20;
        /// <summary>
        /// Set when a press halted a running animation, so MouseUpHandled can report that press as
        /// consumed.
        /// </summary>
        private bool m_mouseDownStoppedScrolling;
        private int m_lastAnimationDirection;
        /// <summary>
        /// Timestamped move samples for one gesture; MouseUp empties it while averaging.
        /// </summary>
        private Queue<PointTime> m_movementTrack;
        /// <summary>
        /// Latches true for the rest of the gesture once the threshold is crossed.
        /// </summary>
        private bool m_passedScrollThreshold;
        
        // arbitrarily chosen minimum average velocity.
        private double m_minAvgVelocity = 0.005;

        // arbitrarily chosen constant factor.
        private double m_scrollDistanceFactor = 25;

        // arbitrarily chosen constant factor.
        private double m_scrollVelocityFactor = 40;

        // if the entire sample set is in within this number of ticks of the mouse up event, assume we're
        // swiping (flicking the list) rather than just stopping on the mouse up
        private int m_swipeDecelerationThreshold = 200;

        /// <summary>
        /// Previous move position, compared with each new one to get the move direction.
        /// </summary>
        private Point m_lastMovePoint;

        /// <summary>
        /// Smallest flick distance, in pixels scaled to screen density.
        /// </summary>
        private int m_minScrollDistance;
        #endregion

        #region ctor
        /// <summary>
        /// The control must be non-null and a Control, because the listener hooks its input events
        /// and animates it.
        /// </summary>
        internal ScrollGestureListener(IScrollable control, int scrollThreshold)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            Control windowsControl = control as Control;
            if (windowsControl == null)
            {
                throw new ArgumentException("IScrollable parameter must be a Control.");
            }

            m_control = control;
            m_scrollThreshold = scrollThreshold;
            
            // GetProperty searches the runtime type, so the property must be a public instance
            // property named ScrollValue.
            m_scrollAnimator = new Animator(windowsControl, m_control.GetType().GetProperty("ScrollValue", BindingFlags.Instance | BindingFlags.Public));
            m_scrollAnimator.Finished += new EventHandler(AnimatorFinished);
            windowsControl.KeyDown += new KeyEventHandler(ControlKeyDown);
            windowsControl.LostFocus += new EventHandler(ControlLostFocus);
            windowsControl.Disposed += new EventHandler(ControlDisposed);
            windowsControl.MouseDown += new MouseEventHandler(MouseDown);
            windowsControl.MouseUp += new MouseEventHandler(MouseUp);
            windowsControl.MouseMove += new MouseEventHandler(MouseMove);

            // Distance factor grows and velocity factor shrinks with pixel density; the int casts
            // truncate, e.g. a factor of 1.5 gives 37 and 26.
            m_scrollDistanceFactor = (int)(m_scrollDistanceFactor * Utility.PixelResolutionFactor);
            m_scrollVelocityFactor = (int)(m_scrollVelocityFactor / Utility.PixelResolutionFactor);

            // Five pixels scaled by density, truncated: 1.5 gives 7.
            m_minScrollDistance = (int)(5 * Utility.PixelResolutionFactor);
        }

        void AnimatorFinished(object sender, EventArgs e)
        {
            OnScrollAnimationFinished(e);
        }

        void MouseDown(object sender, MouseEventArgs e)
        {
            // A press during a flick halts it, like a finger stopping a spinning list.
            if (m_scrollAnimator.Animating)
            {
                m_scrollAnimator.StopAnimation();

                // set a flag to let the user know that we stopped the scrolling
                m_mouseDownStoppedScrolling = true;

                // save the direction of the currently scrolling animation.
                m_lastAnimationDirection = m_mouseMoveDirection;
            }
            else
            {
                m_mouseDownStoppedScrolling = false;
            }

            // Press point, direction anchor and last move point all start at the press position.
            m_mouseDownPoint.X = e.X;
            m_mouseDownPoint.Y = e.Y;

            m_changeDirectionPoint.X = e.X;
            m_changeDirectionPoint.Y = e.Y;

            m_lastMovePoint.X = e.X;
            m_lastMovePoint.Y = e.Y;

            m_passedScrollThreshold = false;

            m_mouseDownScrollValue = m_control.ScrollValue;
            m_changeDirectionScrollValue = m_control.ScrollValue;

            m_mouseMoveDirection = 0;

            // A fresh queue per press keeps samples of different gestures apart.
            m_movementTrack = new Queue<PointTime>(m_trackCapacity);

            m_mouseDownTick = Environment.TickCount;
        }

        void MouseMove(object sender, MouseEventArgs e)
        {
            // Happens when the control the listener is listening to
            // is the parent of another control and the mouse down was
            // on the child control. In this case when the mouse moves
            // the parent control will receive the mouse move message.
            // To work around this simulate a mouse down.
            if (m_mouseDownPoint == Point.Empty)
            {
                // Simulate a mouse down at the current position.
                MouseDown(sender, e);
            }

            // Nothing to scroll, so no samples are recorded either.
            if (m_control.ScrollMaximum == 0)
            {
                return;
            }

            if (m_mouseDownPoint != Point.Empty)
            {
                long tickCount = Environment.TickCount;
                // Compares with the previous move, not the press point; a horizontal-only move
                // gives 0 but is still sampled.
                int moveDirection = Math.Sign(m_lastMovePoint.Y - e.Y);
                 
                m_lastMovePoint = new Point(e.X, e.Y);

                // track the movement
                m_movementTrack.Enqueue(new PointTime(m_lastMovePoint, tickCount));

                // only maintain track capacity worth of track
                if (m_movementTrack.Count > m_trackCapacity)
                {
                    // Drops the oldest sample so at most m_trackCapacity are kept.
                    m_movementTrack.Dequeue();
                }

                if (moveDirection != 0)
                {
                    // once we've passed the threshold, we cannot return to not passed it.
                    int distance = Math.Abs(e.Y - m_mouseDownPoint.Y);
                    // Distance is measured from the press point; once latched, dragging continues
                    // even if the pointer returns near its start.
                    if (m_passedScrollThreshold || distance > m_scrollThreshold)
                    {
                        m_passedScrollThreshold = true;

                        // On a reversal, re-anchor at the current position and scroll value so the
                        // new leg starts from where the content is.
                        if (moveDirection != m_mouseMoveDirection)
                        {
                            m_changeDirectionPoint.X = e.X;
                            m_changeDirectionPoint.Y = e.Y;

                            m_changeDirectionScrollValue = m_control.ScrollValue;
                        }

                        // Example: anchor Y 200 with scroll 50, pointer now at Y 170, gives
                        // ScrollValue 50 - (170 - 200) = 80.
                        m_control.ScrollValue = m_changeDirectionScrollValue - (e.Y - m_changeDirectionPoint.Y);
                        m_mouseMoveDirection = moveDirection;
                    }
                }
            }
        }

        void MouseUp(object sender, MouseEventArgs e)
        {
            if (m_control.ScrollMaximum == 0)
            {
                return;
            }

            double avgVelocity = 0;
            bool mouseSlowedCompletely = false;
            double slowDownFactor = 0;
            // Velocity is |dy| / dt for each consecutive pair in pixels per tick, summed and
            // divided by the sample count, not the pair count: 4 samples give 3 velocities divided
            // by 4.
            if (m_movementTrack.Count >= m_minimumTrackCount)
            {
                int sampleSize = m_movementTrack.Count;                
                double sumVelocity = 0;                
                // Every Dequeue here consumes the queue, so it is empty when the loop ends.
                PointTime dequeued = m_movementTrack.Dequeue();
                while (m_movementTrack.Count > 0)
                {
                    PointTime inTrack = m_movementTrack.Peek();
                    double yChange = Math.Abs(inTrack.Point.Y - dequeued.Point.Y);
                    long tickDelta = inTrack.Tick - dequeued.Tick;
                    // Two samples in the same tick give a zero delta, which is treated as one
                    // tick.
                    double velocity = (double)(yChange / Math.Max(tickDelta, 1));

                    sumVelocity += velocity;
                    dequeued = m_movementTrack.Dequeue();

                    // True for the last two pairs only, so slowDownFactor collects the time
                    // spanned by the last three samples.
                    if (m_movementTrack.Count <= 1)
                    {
                        slowDownFactor += tickDelta;
                    }
                }
                
                // Example: last three samples spanning 50 ticks give 1 - 50/200 = 0.75; a span
                // over 200 goes negative and counts as the pointer having stopped, so no flick.
                slowDownFactor = 1 - (double)(slowDownFactor / m_swipeDecelerationThreshold);
                if (slowDownFactor < 0)
                {
                    mouseSlowedCompletely = true;
                }

                avgVelocity = (double)(sumVelocity / sampleSize);
            }
 
            // With too few samples avgVelocity stays 0, so no animation starts.
            if (!mouseSlowedCompletely && avgVelocity > m_minAvgVelocity)
            {
                // Only travel since the last direction change counts toward the flick distance.
                int rawYChange = e.Y - m_changeDirectionPoint.Y;
                int yChange = Math.Abs(rawYChange);
                int scrollDuration = 1;
                int newValue = 0;

                // Without crossing the drag threshold newValue stays 0 and no animation starts.
                if (m_passedScrollThreshold)
                {
                    // Example: velocity 0.5, velocity factor 40, slow-down 0.75 give a duration of
                    // ceil(15) = 15; with yChange 100 and distance factor 25 the distance is 100 *
                    // 25 * 0.5 * 0.75 = 937.
                    scrollDuration = (int)Math.Ceiling(avgVelocity * m_scrollVelocityFactor * slowDownFactor);
                    newValue = (int)((double)yChange * m_scrollDistanceFactor * avgVelocity * slowDownFactor);
                    newValue = Math.Max(m_minScrollDistance, newValue);
                }

                if (newValue > 0)
                {
                    int startValue = m_control.ScrollValue;
                    // The flick continues in the direction of the last drag move.
                    int endValue = m_control.ScrollValue + (m_mouseMoveDirection * newValue);

                    // Beginning or end of scroll keep the values in range.
                    bool initiateAnimation = true;
                    // Already at the limit in the flick direction means no animation; otherwise
                    // the end value is clamped to the scroll range.
                    if (m_mouseMoveDirection < 0)
                    {
                        if (m_control.ScrollValue <= m_control.ScrollMinimum)
                        {
                            initiateAnimation = false;
                        }
                        else if (endValue < m_control.ScrollMinimum)
                        {
                            endValue = m_control.ScrollMinimum;
                        }
                    }
                    else if (m_mouseMoveDirection > 0)
                    {
                        if (m_control.ScrollValue >= m_control.ScrollMaximum)
                        {
                            initiateAnimation = false;
                        }
                        else if (endValue > m_control.ScrollMaximum)
                        {
                            endValue = m_control.ScrollMaximum;
                        }
                    }

                    if (initiateAnimation)
                    {
                        // EaseOutQuad starts fast and slows toward the end value, giving a
                        // coasting feel.
                        AnimationParameters parameters = new AnimationParameters(startValue, endValue, scrollDuration, TweenFunctions.EaseOutQuad);
                        m_scrollAnimator.Animate(parameters);
                    }
                }
            }

            // Ends the gesture, so a later move without a press simulates a new one.
            m_mouseDownPoint = Point.Empty;
        }

        /// <summary>
        /// Returns true if the last mouse down stopped a scroll animation or a scroll animation is running.
        /// </summary>
        public bool MouseUpHandled
        {
            // Owners can use this to skip click handling for a press that stopped or happened
            // during a flick.
            get { return m_mouseDownStoppedScrolling || Scrolling; }
        }

        void ControlDisposed(object sender, EventArgs e)
        {
            // Disposal, focus loss and any key press each halt a running flick.
            StopScrolling();
        }

        void ControlLostFocus(object sender, EventArgs e)
        {
            StopScrolling();
        }

        void ControlKeyDown(object sender, KeyEventArgs e)
        {
            StopScrolling();
        }

        internal void StopScrolling()
        {
            if (m_scrollAnimator.Animating)
            {
                m_scrollAnimator.StopAnimation();
            }
        }

        /// <summary>
        /// Returns true if the monitored control is scrolling (by gesture and animation).
        /// </summary>
        internal bool Scrolling
        {
            get { return m_scrollAnimator.Animating; }
        }

        public event EventHandler ScrollAnimationFinished;

        /// <summary>
        /// Raised whenever the Animator reports that it finished, with this listener as sender.
        /// </summary>
        protected void OnScrollAnimationFinished(EventArgs e)
        {
            if (ScrollAnimationFinished != null)
            {
                ScrollAnimationFinished(this, e);
            }
        }

        /// <summary>
        /// One move sample: pointer position and Environment.TickCount when it was taken.
        /// </summary>
        struct PointTime
        {
            public PointTime(Point point, long tick)
            {
                Point = point;
                Tick = tick;
            }

            public Point Point;
            public long Tick;
        }
        #endregion
    }
}
