/*
 * Hosts a WPF 3D scene surface that turns mouse, touch, stylus and keyboard input into camera
 * moves on a CoreScene, and keeps that core object in step with the control's dependency
 * properties. Input handlers record the active gesture in m_CurrentManipulation, which must be
 * back at None before a mouse press can start another, and send each step to core pan, rotate,
 * zoom or roam calls. The core is torn down on every Scene change and rebuilt if the UI is loaded,
 * then fed layers, elevation sources, lighting, labeling and time settings. Core reports return
 * through Scene_PropertyChanged on the dispatcher, which raises camera and navigation events and
 * replays SetViewAsync requests queued before a camera existed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// SceneView provides a surface for displaying scenes.
    /// </summary>
    [ContentPropertyAttribute("Scene")]
    public sealed class SceneView : ViewBase
    {
        /// <summary>
        /// Default animation length for SetViewAsync(Camera) when no duration is given. It is
        /// static, so it is shared by every instance.
        /// </summary>
        private static TimeSpan m_ZoomDuration = TimeSpan.FromMilliseconds(750.0);
        private static TimeSpan m_PanDuration = TimeSpan.FromMilliseconds(750.0);

        /// <summary>
        /// Time and surface position of the last left mouse press. OnMouseMove measures against
        /// them to decide whether the press still counts as a tap. OnTouchDown also writes
        /// m_downPos, but in element coordinates rather than surface coordinates.
        /// </summary>
        private DateTime m_downTimeStamp;
        private Point m_downPos;
        /// <summary>
        /// True from a left press until the pointer moves past the tap threshold, a double click, a
        /// stylus single tap or the release. While it is true, left drags do not pan, and the
        /// release raises a tap.
        /// </summary>
        private bool m_IsTap;

        /// <summary>
        /// Kind of gesture in progress, held in m_CurrentManipulation. Mouse presses pick Panning,
        /// Zooming or RotateAround directly. Touch picks Panning, RotateZoomingPanning or
        /// HeadingPitching once movement passes thresholds. Roaming starts with the Q key.
        /// </summary>
        private enum ManipulationType
        {
            None,
            Panning,
            Zooming,
            RotateAround,
            RotateZoomingPanning,
            HeadingPitching,
            Roaming
        }

        #region Search for double click time
        /// <summary>
        /// Win32 call that returns the system double-click interval in milliseconds. Two stylus
        /// taps inside this window can count as a double tap.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern int GetDoubleClickTime();

        /// <summary>
        /// Double click time for the mouse.
        /// </summary>
        /// <remarks>
        /// Cache the double click time for this user.
        /// </remarks>
        private int DoubleClickTime
        {
            get
            {
                // -1 marks the value as not yet read, so the native call runs once per instance.
                if (doubleClickTime < 0)
                {
                    doubleClickTime = GetDoubleClickTime();
                }

                return doubleClickTime;
            }
        }

        /// <summary>
        /// The cached double click time for this user.
        /// </summary>
        private int doubleClickTime = -1;

        /// <summary>
        /// Timestamp and position of the previous stylus tap. Each new tap is compared with them to
        /// detect a double tap.
        /// </summary>
        private int m_lastTouchTapEventTime = int.MinValue;
        private Point m_lastTouchTapPosition;
        /// <summary>
        /// Set when a pen double click arrives through the mouse path, so the next pen tap gesture
        /// does not also raise a single tap. The next single-tap branch clears it.
        /// </summary>
        private bool m_preventStylusTapEvent;
        /// <summary>
        /// Called when the parent UIElement receives a touch event
        /// </summary>
        /// <param name="e">Event data containing the location of the touchpoint. Use e.touches to gather more data</param>
        protected override void OnTouchDown(TouchEventArgs e)
        {
            if(!e.Handled && isInteractionEnabled(e.Device))
            {
                // Only records the touch-down point, in element coordinates. Touch gestures are
                // otherwise handled through the manipulation events below.
                m_downPos = e.GetTouchPoint(this).Position;
            }
            base.OnTouchDown(e);
        }

        protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
        {
            // Manipulation starts are gated only on the touch option.
            if (SceneInteractionOptions.IsTouchEnabled(InteractionOptions))
            {
                OnManipulationStartingInternal();
            }

            base.OnManipulationStarting(e);
        }

        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            if (!e.Handled && SceneInteractionOptions.IsTouchEnabled(InteractionOptions))
            {
                // Inertial deltas end the manipulation at once, so no WPF inertia keeps moving the
                // camera after the fingers lift.
                if (e.IsInertial)
                {
                    e.Complete();
                }
                else
                {
                    var mdelta = e.DeltaManipulation;
                    // Scale is the average over both axes. A uniform pinch reporting 1.1 and 1.1
                    // gives 1.1.
                    double scale = (mdelta.Scale.X + mdelta.Scale.Y)/2.0;
                    // Horizontal drag is scaled by 150 over the surface width and vertical drag by
                    // 75 over the surface height. On a 1000 by 500 surface at scale factor 1, both
                    // come to 0.15 per unit, so a 100-unit drag gives 15. X translation and
                    // rotation change sign in left-to-right layout.
                    OnManipulationDeltaInternal(
                        scale, 1,
                        FlowDirection == FlowDirection.LeftToRight ? -mdelta.Translation.X : mdelta.Translation.X, 150/(ActualWidth*GetScaleFactor()),
                        mdelta.Translation.Y, 75/(ActualHeight*GetScaleFactor()),
                        FlowDirection == FlowDirection.LeftToRight ? mdelta.Rotation : -mdelta.Rotation, 1.0,
                        e.ManipulationOrigin, e.Manipulators.Count(), e.Device);
                }
            }
            base.OnManipulationDelta(e);
        }

        protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
        {
            if (!e.Handled && SceneInteractionOptions.IsTouchEnabled(InteractionOptions))
            {
                OnManipulationCompletedInternal(e.ManipulationOrigin);
            }

            base.OnManipulationCompleted(e);
        }

        protected override void OnStylusSystemGesture(StylusSystemGestureEventArgs e)
        {
            if(!e.Handled && CoreScene != null)
            {
                // This path runs when either the device's own option or the touch option is on. A
                // touch tap, whose device is neither a pen nor a TouchDevice, therefore gets here
                // only through the touch option.
                if(isInteractionEnabled(e.Device) || SceneInteractionOptions.IsTouchEnabled(InteractionOptions))
                {
                    var position = e.GetPosition(this);
                    switch (e.SystemGesture)
                    {
                        case SystemGesture.Tap:
                            int curTouchTapEventTime = e.Timestamp;
                            int touchTimeDelta = curTouchTapEventTime - m_lastTouchTapEventTime;
                            // Squared distance between this tap and the previous one. Because it
                            // is squared, the test against 100 below accepts taps within 10 units
                            // of each other. Example: taps 6 apart in X and 6 in Y give 72, which
                            // counts as close.
                            double stylusDistanceJump =
                                Math.Pow(position.X - m_lastTouchTapPosition.X, 2) +
                                Math.Pow(position.Y - m_lastTouchTapPosition.Y, 2);

                            // The current tap becomes the reference for the next one whether or
                            // not it completes a double tap, so a third quick tap can pair with
                            // the second.
                            m_lastTouchTapEventTime = curTouchTapEventTime;
                            m_lastTouchTapPosition = position;

                            if(touchTimeDelta < DoubleClickTime && stylusDistanceJump < 100)
                            {
                                // Passes true only when Ctrl is the sole modifier held.
                                // OnDoubleTappedInternal turns that into a zoom out.
                                OnDoubleTappedInternal(position, Keyboard.Modifiers == ModifierKeys.Control, e.StylusDevice);
                            }
                            else
                            {
                                if(!m_preventStylusTapEvent)
                                {
                                    OnTappedInternal(position, e.StylusDevice);
                                }
                                // Reset flag to prevent tap event from firing if user doesn't move stylus beyond threshold
                                m_preventStylusTapEvent = false;

                                // Cancel tap in WM_POINTER implementation. WPF requests mouse events simulation
                                m_IsTap = false;
                            }

                            break;

                        case SystemGesture.TwoFingerTap:
                            OnTwoFingerTapInternal(position);
                            break;

                        case SystemGesture.HoldEnter:
                            // Reports whether the hold came from a touch device rather than a pen.
                            OnHoldBeginInternal(position,
                                (e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch ? true : false),
                                e.StylusDevice);
                            break;

                        case SystemGesture.HoldLeave:
                            OnHoldEndInternal();
                            break;
                    }
                }
            }

            base.OnStylusSystemGesture(e);
        }

        private bool IsModifierKeyDown()
        {
            // Any held Ctrl, Shift, Alt or Windows key turns off all keyboard navigation in
            // OnKeyDown, so those combinations pass through untouched.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl) ||
                Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift) ||
                Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt) ||
                Keyboard.IsKeyDown(Key.LWin) || Keyboard.IsKeyDown(Key.RWin))
            {
                return true;
            }
            return false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keyboard navigation needs a core scene, the keyboard option enabled and no modifier
            // key held. Otherwise the event only goes on to the base class.
            if (!e.Handled && CoreScene != null && isInteractionEnabled(e.Device) && !IsModifierKeyDown())
            {
                // N resets heading to 0 and P resets pitch to 0, both passing 0.4 as the last
                // argument. Repeat events from a held key are ignored, so each reset runs once per
                // press.
                if (e.Key == Key.N && !e.IsRepeat)
                {
                    StopCurrentAnimation(false);
                    CoreScene.SetHeading(0, false, true, 0.4);
                    e.Handled = true;
                }
                else if (e.Key == Key.P && !e.IsRepeat)
                {
                    StopCurrentAnimation(false);
                    CoreScene.SetPitch(0, false, true, 0.4);
                    e.Handled = true;
                }
                else if (e.Key == Key.Insert && !e.IsRepeat)
                {
                    StopCurrentAnimation(false);
                    // Insert calls LookAt at 0, 0 with 2000 * 7500 = 15,000,000 as the third
                    // argument and zero heading and pitch. This is the same argument order
                    // SetViewAsyncInternal uses when it passes a camera location's X, Y and Z.
                    CoreScene.LookAt(0, 0, 2000 * 7500, 0, 0);
                    e.Handled = true;

                    TryRaiseNavigationChanged();
                }
                else
                {
                    // Plus and minus zoom about the surface center. The NaN point makes
                    // OnZoomWithCenterInternal use half the surface size, and false skips the
                    // animation. Both keys are read from the live keyboard state rather than from
                    // e.Key.
                    if ((Keyboard.IsKeyDown(Key.Add) || Keyboard.IsKeyDown(Key.OemPlus)) && !e.IsRepeat)
                    {
                        OnZoomWithCenterInternal(new Point(double.NaN, double.NaN), true, false);
                    }
                    else if ((Keyboard.IsKeyDown(Key.Subtract) || Keyboard.IsKeyDown(Key.OemMinus)) && !e.IsRepeat)
                    {
                        OnZoomWithCenterInternal(new Point(double.NaN, double.NaN), false, false);
                    }
                }

                // PageUp, PageDown, Home and End each pan one step. Pan takes the vertical
                // fraction first and the horizontal fraction second, as in the right double-click
                // pan. So PageUp and PageDown move along one axis, and Home and End along the
                // other.
                if (!e.IsRepeat)
                {
                    Point newCenter = new Point();
                    if (e.Key == Key.Prior)
                    {
                        newCenter = new Point(1, 0);
                    }
                    else if (e.Key == Key.Next)
                    {
                        newCenter = new Point(-1, 0);
                    }
                    else if (e.Key == Key.Home)
                    {
                        newCenter = new Point(0, -1);
                    }
                    else if (e.Key == Key.End)
                    {
                        newCenter = new Point(0, 1);
                    }

                    // A zero point means no paging key was pressed, so the event is not marked
                    // handled here.
                    if (newCenter.X != 0 || newCenter.Y != 0)
                    {
                        e.Handled = true;
                        StopCurrentAnimation(false);
                        CoreScene.Pan(newCenter.X, newCenter.Y, false);
                    }
                }

                // Q starts roaming only when no other gesture is active. The mouse is captured so
                // its position can keep steering the camera from ContinuousKeyTimer_Tick while the
                // key is held.
                if(e.Key == Key.Q && !e.IsRepeat && m_CurrentManipulation == ManipulationType.None)
                {
                    m_CurrentManipulation = ManipulationType.Roaming;
                    StopCurrentAnimation(true);
                    this.CaptureMouse();
                }

                // Arrow keys are marked handled so that WPF keyboard focus navigation does not
                // move focus away while they pan the view.
                if(e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down)
                {
                    e.Handled = true;
                }

                // Held navigation keys are served by one 15 ms timer instead of key repeats. The
                // timer is created only if none is running, and the core is told interaction has
                // begun. The timer tears itself down once all listed keys are up.
                if(!e.IsRepeat && ContinuousKeyTimer == null && ContinuousNavigationKeys.Contains(e.Key))
                {
                    CoreScene.SetInteracting(true);
                    ContinuousKeyTimer = new DispatcherTimer();
                    ContinuousKeyTimer.Tick += ContinuousKeyTimer_Tick;
                    ContinuousKeyTimer.Interval = new TimeSpan(0, 0, 0, 0, 15);
                    ContinuousKeyTimer.Start();
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Runs about every 15 ms while a listed key is held. It reads the live keyboard state, so
        /// several keys can act together in one tick.
        /// </summary>
        private void ContinuousKeyTimer_Tick(object sender, EventArgs e)
        {
            // The timer tears itself down when no listed key is down, focus has left, the core is
            // gone or keyboard input was turned off. Roaming is ended and the mouse released at
            // the same time.
            if(!ContinuousNavigationKeys.Any(k => Keyboard.IsKeyDown(k)) ||
                !this.IsKeyboardFocused ||
                CoreScene == null ||
                !SceneInteractionOptions.IsKeyboardEnabled(InteractionOptions))
            {
                ContinuousKeyTimer.Stop();
                ContinuousKeyTimer.Tick -= ContinuousKeyTimer_Tick;
                ContinuousKeyTimer = null;
                if(m_CurrentManipulation == ManipulationType.Roaming)
                {
                    this.ReleaseMouse();
                    m_CurrentManipulation = ManipulationType.None;
                }
                if(CoreScene != null)
                {
                    CoreScene.SetInteracting(false);
                }
                return;
            }
            // Left and Right change the second Pan argument, and Up and Down change the first,
            // each by 0.005 per tick. Opposite keys cancel out, so holding Left and Right together
            // gives no pan.
            Point dir = new Point(0, 0);
            if(Keyboard.IsKeyDown(Key.Left))
            {
                dir.Y -= 0.005;
            }
            if(Keyboard.IsKeyDown(Key.Right))
            {
                dir.Y += 0.005;
            }
            if(Keyboard.IsKeyDown(Key.Up))
            {
                dir.X += 0.005;
            }
            if(Keyboard.IsKeyDown(Key.Down))
            {
                dir.X -= 0.005;
            }
            if(dir.X != 0 || dir.Y != 0)
            {
                CoreScene.Pan(dir.X, dir.Y, false);
            }
            // U and J scale altitude by 1.01 and 0.99 per tick, and holding both leaves 1, which
            // skips the call. With a nominal 15 ms interval the factor compounds up to about 67
            // times a second.
            double zoomFactor = 1;
            if(Keyboard.IsKeyDown(Key.U))
            {
                zoomFactor += 0.01;
            }
            if(Keyboard.IsKeyDown(Key.J))
            {
                zoomFactor -= 0.01;
            }
            if(zoomFactor != 1)
            {
                CoreScene.ZoomToAltitude(zoomFactor, true);
            }
            // W and S change pitch, and A and D change heading, by 0.5 per tick. These calls pass
            // true, whereas the one-off resets on N and P pass false.
            double pitchFactor = 0;
            if(Keyboard.IsKeyDown(Key.W))
            {
                pitchFactor += 0.50;
            }
            if(Keyboard.IsKeyDown(Key.S))
            {
                pitchFactor -= 0.50;
            }
            if(pitchFactor != 0)
            {
                CoreScene.SetPitch(pitchFactor, true);
            }
            double headingFactor = 0;
            if(Keyboard.IsKeyDown(Key.A))
            {
                headingFactor -= 0.50;
            }
            if(Keyboard.IsKeyDown(Key.D))
            {
                headingFactor += 0.50;
            }
            if(headingFactor != 0)
            {
                CoreScene.SetHeading(headingFactor, true);
            }

            // While Q is held in roaming, the pointer's offset from the surface center steers. The
            // vertical offset over 10000, negated, is the first Roam argument, and the horizontal
            // offset over 1000 is the second. Example: a pointer 200 right of and 100 below center
            // gives Roam(-0.01, 0.2, 0, false).
            if(Keyboard.IsKeyDown(Key.Q))
            {
                if(m_CurrentManipulation == ManipulationType.Roaming)
                {
                    Point p = TransformPointToSurface(Mouse.GetPosition(this));

                    // Center position
                    double x = (p.X - this.ActualWidth / 2 * GetScaleFactor());
                    double z = (p.Y - this.ActualHeight / 2 * GetScaleFactor());

                    CoreScene.Roam(-z / 10000, x / 1000, 0, false);
                }
            }
            else if(m_CurrentManipulation == ManipulationType.Roaming)
            {
                this.ReleaseMouse();
                CoreScene.SetInteracting(false);
                m_CurrentManipulation = ManipulationType.None;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if(!e.Handled && CoreScene != null && isInteractionEnabled(e.Device))
            {
                // Releasing Q ends roaming even while other held navigation keys keep the timer
                // running.
                if(e.Key == Key.Q && m_CurrentManipulation == ManipulationType.Roaming)
                {
                    ReleaseMouse();
                    CoreScene.SetInteracting(false);
                    m_CurrentManipulation = ManipulationType.None;
                }

                // The timer stops here as soon as the last listed key is up, without waiting for
                // its next tick.
                if(ContinuousKeyTimer != null)
                {
                    if(!ContinuousNavigationKeys.Any(k => Keyboard.IsKeyDown(k)))
                    {
                        ContinuousKeyTimer.Stop();
                        ContinuousKeyTimer.Tick -= ContinuousKeyTimer_Tick;
                        ContinuousKeyTimer = null;
                        CoreScene.SetInteracting(false);
                    }
                }
            }
            base.OnKeyUp(e);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // A new mouse gesture starts only when none is in progress, so pressing a second
            // button during a drag is ignored.
            if (!e.Handled && CoreScene != null && m_CurrentManipulation == ManipulationType.None && isInteractionEnabled(e.Device))
            {
                // Focus lets the keyboard shortcuts work after a click. Capture keeps move and
                // release events coming while the pointer is outside the control.
                this.Focus();
                this.CaptureMouse();

                // Stops any unfinished SetViewAsync animation and marks the core as interacting
                // before the gesture takes over.
                StopCurrentAnimation(true);

                var position = TransformPointToSurface(e.GetPosition(this));

                // Only the first press of a click sequence starts a gesture. The second press of a
                // double click is left to OnMouseDoubleClick.
                if (e.ClickCount == 1)
                {
                    switch (e.ChangedButton)
                    {
                        // A left press first counts as a tap and anchors a pan at the press
                        // position. Moving past the tap threshold turns it into a drag.
                        case MouseButton.Left:
                            m_IsTap = true;
                            m_downPos = position;
                            m_downTimeStamp = DateTime.UtcNow;
                            m_CurrentManipulation = ManipulationType.Panning;
                            CoreScene.PanDown((float)position.X, (float)position.Y);
                            break;

                        // A middle press starts drag zooming. A 200 ms timer keeps zooming about
                        // the press point by an amount set by how far the pointer has moved
                        // vertically since the press.
                        case MouseButton.Middle:
                            m_InitialPos = position;
                            m_MousePos = position;
                            m_CurrentManipulation = ManipulationType.Zooming;
                            _middleMouseZoom = new DispatcherTimer();
                            _middleMouseZoom.Tick += _middleMouseZoom_Tick;
                            _middleMouseZoom.Interval = new TimeSpan(0,0,0,0,200);
                            _middleMouseZoom.Start();
                            break;

                        // A right press anchors a rotation at the pressed point. Later moves feed
                        // PanDrag through ApplyTransformation until the release sends
                        // RotateAroundUp.
                        case MouseButton.Right:
                            m_CurrentManipulation = ManipulationType.RotateAround;

                            m_InitialPos = position;
                            m_PreviousPos = position;
                            CoreScene.RotateAroundDown((float)position.X, (float)position.Y);
                            break;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Passes the timer tick on to the object-typed overload further down. The cast to object
        /// makes overload resolution pick that overload instead of this method calling itself.
        /// </summary>
        void _middleMouseZoom_Tick(object sender, EventArgs e)
        {
            _middleMouseZoom_Tick(sender, (object)e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!e.Handled && CoreScene != null && isInteractionEnabled(e.Device))
            {
                // Time since the last left press, used to scale the tap threshold.
                TimeSpan elapsed = DateTime.UtcNow - m_downTimeStamp;

                var position = TransformPointToSurface(e.GetPosition(this));

                // A move beyond the time-dependent threshold on either axis ends the tap.
                // InertiaTappingThreashold holds the numbers.
                if (m_IsTap
                    && (InertiaTappingThreashold(Math.Abs(position.X - m_downPos.X), elapsed)
                        || InertiaTappingThreashold(Math.Abs(position.Y - m_downPos.Y), elapsed)))
                {
                    m_IsTap = false;
                }

                // Middle-drag zoom only records the latest position here. The timer tick does the
                // zooming.
                if (m_CurrentManipulation == ManipulationType.Zooming && !m_IsTap)
                {
                    m_MousePos = position;
                }

                // Only panning and rotating drags move the camera from here. Zooming, Roaming and
                // None stop after the tap bookkeeping above.
                if (m_CurrentManipulation != ManipulationType.Panning &&
                    m_CurrentManipulation != ManipulationType.RotateAround)
                {
                    return;
                }

                if (Editor != null && Editor.DisableNavigationOnPointerMove)
                {
                    return;
                }

                // A left press still within the tap threshold does not pan yet, so small jitter
                // during a click leaves the view still.
                if (m_IsTap && (m_CurrentManipulation == ManipulationType.Panning))
                {
                    return;
                }

                if (e.LeftButton == MouseButtonState.Pressed || e.RightButton == MouseButtonState.Pressed)
                {
                    // The zero zoom, heading, pitch and rotation values play no part in the
                    // Panning and RotateAround branches, which only pass the position to PanDrag.
                    ApplyTransformation(0, 0, 0, 0, position);
                    m_PreviousPos = position;
                }
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            // Roaming is skipped here because it ends when Q is released, not on a button release.
            if (!e.Handled && CoreScene != null && m_CurrentManipulation != ManipulationType.Roaming && isInteractionEnabled(e.Device))
            {
                var centerScreen = e.GetPosition(this);
                var position = TransformPointToSurface(centerScreen);

                // Interaction ends and capture is dropped before PanUp or RotateAroundUp is sent
                // with the release position.
                CoreScene.SetInteracting(false);
                ReleaseMouse();

                if (m_CurrentManipulation == ManipulationType.Panning)
                {
                    CoreScene.PanUp((float)position.X, (float)position.Y);
                }

                if (m_CurrentManipulation == ManipulationType.RotateAround)
                {
                    CoreScene.RotateAroundUp((float)position.X, (float)position.Y);
                }

                // A left release that never passed the tap threshold raises the tap at the
                // untransformed element position.
                if (m_IsTap && e.ChangedButton == MouseButton.Left)
                {
                    OnTappedInternal(centerScreen, e.StylusDevice);
                }

                m_CurrentManipulation = ManipulationType.None;
            }

            // The middle-zoom timer is stopped on any button release, including one the block
            // above skipped.
            if(_middleMouseZoom != null)
            {
                _middleMouseZoom.Stop();
                _middleMouseZoom = null;
                CoreScene.ZoomResetTarget();
            }

            // Clearing the tap flag on every release keeps a stale tap from carrying into the next
            // gesture.
            m_IsTap = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Wheel zoom is skipped while the middle button is down, so it does not mix with
            // middle-drag zoom.
            if (!e.Handled && e.MiddleButton != MouseButtonState.Pressed && isInteractionEnabled(e.Device))
            {
                OnMouseWheelInternal(e.GetPosition(this), e.Delta);
            }

            base.OnMouseWheel(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // A double click never counts as a tap, so the release that follows it raises no
            // single tap.
            m_IsTap = false;
            if (!e.Handled && CoreScene != null && isInteractionEnabled(e.Device))
            {
                if (e.ChangedButton == MouseButton.Left)
                {
                    OnDoubleTappedInternal(e.GetPosition(this), Keyboard.Modifiers == ModifierKeys.Control, e.StylusDevice);
                    if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Stylus)
                    {
                        // Stylus is considered mouse device and we prevent the tap event from firing after a double tap
                        m_preventStylusTapEvent = true;
                    }
                }

                // On a right double click, a steep view (pitch above 35) looks at the clicked
                // spot. A flatter view pans by the click's offset from center as a fraction of the
                // view. Example: on an 800 by 600 surface at scale 1, a click at (600, 150) pans
                // by (-(150 - 300) / 600, (600 - 400) / 800) = (0.25, 0.25), with 0.4 passed for
                // the animation.
                if (e.ChangedButton == MouseButton.Right)
                {
                    var position = TransformPointToSurface(e.GetPosition(this));
                    if (CoreScene.GetPitch() > 35)
                    {
                        CoreScene.LookAtScreenLocation((float)position.X, (float)position.Y, 0, 0.4);
                    }
                    else
                    {
                        double width = ActualWidth * GetScaleFactor();
                        double height = ActualHeight * GetScaleFactor();
                        CoreScene.Pan(-(position.Y - height / 2.0) / height, (position.X - width / 2.0) / width, true, 0.4);
                    }
                }
            }

            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Any loss of capture goes through ReleaseMouse, so the core is told interaction has ended
        /// and the stored anchors are cleared.
        /// </summary>
        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            ReleaseMouse();

            base.OnLostMouseCapture(e);
        }

        /// <summary>
        /// Drops capture, ends core interaction and sets X to NaN in both stored positions.
        /// OnManipulationDeltaInternal treats NaN as "no anchor" and re-anchors on its next delta.
        /// </summary>
        private void ReleaseMouse()
        {
            this.ReleaseMouseCapture();
            if(CoreScene != null)
            {
                CoreScene.SetInteracting(false);
            }
            m_PreviousPos.X = double.NaN;
            m_InitialPos.X = double.NaN;
        }

        /// <summary>
        /// Returns whether a pointer move of distance units after time has gone far enough to stop
        /// counting as a tap. A move of 3 or less never does.
        /// </summary>
        private bool InertiaTappingThreashold(double distance, TimeSpan time)
        {
            const int MinTappingThreashold = 3;
            const int MaxTappingThreashold = 30;
            int threshold = MinTappingThreashold;
            if (time.TotalMilliseconds != 0 && distance > 3)
            {
                const int ExtraSpeed = 3;
                // It uses the whole elapsed time in milliseconds, truncated to an integer result.
                // At 50 ms, 500/50*3 = 30. At 100 ms it is 15. At 600 ms it is 2, which
                // the clamp raises to 3. A fast early move therefore needs a larger jump before
                // the tap is cancelled.
                threshold = (int)(500/time.TotalMilliseconds*ExtraSpeed);
                threshold = Math.Min(Math.Max(threshold, MinTappingThreashold), MaxTappingThreashold);
            }

            return distance > threshold;
        }

        #endregion

        #region Interaction Options
        /// <summary>
        /// Only a StylusDevice whose tablet type is Stylus counts as a pen. Touch that arrives as a
        /// stylus device does not.
        /// </summary>
        private bool isStylus(InputDevice device)
        {
            StylusDevice styDevice = device as StylusDevice;
            return styDevice != null && styDevice.TabletDevice != null && styDevice.TabletDevice.Type == TabletDeviceType.Stylus;
        }

        /// <summary>
        /// Maps an input device to the matching SceneInteractionOptions switch. The pen test runs
        /// first, so a pen is governed by the stylus option. A device that is not a pen, keyboard,
        /// mouse or TouchDevice, including null, gets false.
        /// </summary>
        private bool isInteractionEnabled(InputDevice device)
        {
            // Stylus case gets a slight different logic
            if(isStylus(device))
            {
                return SceneInteractionOptions.IsStylusEnabled(InteractionOptions);
            }

            KeyboardDevice kebDevice = device as KeyboardDevice;
            if(kebDevice != null)
            {
                return SceneInteractionOptions.IsKeyboardEnabled(InteractionOptions);
            }

            MouseDevice mouDevice = device as MouseDevice;
            if(mouDevice != null)
            {
                return SceneInteractionOptions.IsMouseEnabled(InteractionOptions);
            }

            // Easiest to assume other cases are touch. At this point, we wouldn't know
            TouchDevice tchDevice = device as TouchDevice;
            return tchDevice != null && SceneInteractionOptions.IsTouchEnabled(InteractionOptions);
        }

        #endregion

        /// <summary>
        /// Links each elevation source to the core layer created for it. A source is a key here
        /// only while its layer is on the core surface.
        /// </summary>
        private readonly Dictionary<ElevationSource, CoreElevationLayer> CoreLayerMapping = new Dictionary<ElevationSource, CoreElevationLayer>();

        /// <summary>
        /// Container and AddedToCore run in parallel: entry i of each is the core layer and the
        /// source at position i of the core surface. MoveElevationSource relies on this when it
        /// passes indexes to the core.
        /// </summary>
        private readonly List<CoreElevationLayer> Container = new List<CoreElevationLayer>();
        private readonly List<ElevationSource> AddedToCore = new List<ElevationSource>();

        private readonly Stopwatch m_DoubleTapStopwatch = new Stopwatch();

        /// <summary>
        /// Gets a value representing whether the derived instance is a Map or Scene
        /// </summary>
        internal override bool Is3D
        {
            get { return true; }
        }

        #region TaskFactoryService wait

        /// <summary>
        /// Covers one loaded period of the surface. It is null before the first load and completes
        /// when the surface unloads, which lets ScreenToLocationAsync stop waiting.
        /// </summary>
        private Task RenderingTask
        {
            get
            {
                if (m_renderingTaskSource == null)
                {
                    return null;
                }
                return m_renderingTaskSource.Task;
            }
        }

        #endregion

        /// <summary>
        /// Every assignment, including null during teardown, is reported to the base class through
        /// OnCoreViewBaseChanged.
        /// </summary>
        internal CoreScene CoreScene
        {
            get { return m_coreScene; }
            set
            {
                m_coreScene = value;
                OnCoreViewBaseChanged(m_coreScene);
            }
        }

        /// <summary>
        /// Built on first access once a core exists, by wrapping the core's own sketch layer and
        /// registering the pair. Before the core exists it returns null. DestroyCoreViewBase clears
        /// it, so the next core gets a fresh wrapper.
        /// </summary>
        internal override GraphicsLayer SketchLayer
        {
            get
            {
                // In case SketchLayer property is accessed before CoreMapView creation...
                if (m_SketchLayer == null && CoreScene != null)
                {
                    var coreGraphicsLayer = CoreScene.SketchLayer;
                    m_SketchLayer = new GraphicsLayer { IsGraphicsOverlay = true };
                    RegisterLayerMapping(m_SketchLayer, new CoreGraphicsLayerWrapper(m_SketchLayer, coreGraphicsLayer));
                }
                return m_SketchLayer;
            }
        }

        /// <summary>
        /// The rendering API is checked first, so a DirectX 9 setting fails before any state is
        /// set. Setting Scene here runs OnSceneChanged, which creates the core only if the UI is
        /// already loaded.
        /// </summary>
        public SceneView()
        {
            if (ArcGISRuntimeEnvironment.RenderingApi == ArcGISRuntimeEnvironment.RenderingApiOptions.DirectX9)
            {
                throw new InvalidOperationException("The SceneView cannot be created as the ArcGISRuntimeEnvironment.RenderingApi is set to DirectX 9. The SceneView requires a DirectX 11 or default setting.");
            }
            TilingSchemeSpatialReference = SpatialReferences.WebMercator;
            Editor = new Editor();
            Scene = new Scene();
            Labeling = new ViewLabelProperties();
            InteractionOptions = new SceneInteractionOptions();
        }

        /// <summary>
        /// Works like the parameterless constructor, except that a null tiling reference stays null
        /// here. CreateCoreViewBase then falls back to Web Mercator.
        /// </summary>
        public SceneView(SpatialReference tilingSchemeSpatialReference = null)
        {
            if (ArcGISRuntimeEnvironment.RenderingApi == ArcGISRuntimeEnvironment.RenderingApiOptions.DirectX9)
            {
                throw new InvalidOperationException("The SceneView cannot be created as the ArcGISRuntimeEnvironment.RenderingApi is set to DirectX 9. The SceneView requires a DirectX 11 or default setting.");
            }
            TilingSchemeSpatialReference = tilingSchemeSpatialReference;
            Editor = new Editor();
            Scene = new Scene();
            Labeling = new ViewLabelProperties();
            InteractionOptions = new SceneInteractionOptions();
        }

        internal SpatialReference TilingSchemeSpatialReference
        {
            get { return m_TilingSR; }
            set
            {
                m_TilingSR = value;
            }
        }

        /// <summary>
        /// After an unload, this re-subscribes to the existing core's property changes that
        /// OnSurfaceUnloaded removed. On the first load CreateCoreViewBase has already subscribed,
        /// and m_unloaded being false prevents a second handler. Each load gets a fresh rendering
        /// task source.
        /// </summary>
        internal override void OnSurfaceLoaded()
        {
            base.OnSurfaceLoaded();

            if (CoreScene != null && m_unloaded)
            {
                CoreScene.PropertyChanged += Scene_PropertyChanged;
            }

            m_renderingTaskSource = new TaskCompletionSource<object>();

            m_unloaded = false;

            OnPropertyChanged("SpatialReference");
        }

        /// <summary>
        /// Completing the rendering task releases any ScreenToLocationAsync still waiting, which
        /// then cancels its core request.
        /// </summary>
        internal override void OnSurfaceUnloaded()
        {
            base.OnSurfaceUnloaded();
            if (CoreScene != null)
            {
                CoreScene.PropertyChanged -= Scene_PropertyChanged;
            }

            if(m_renderingTaskSource != null)
            {
                m_renderingTaskSource.TrySetResult(null);
                m_renderingTaskSource = null;
            }

            m_unloaded = true;
        }

        /// <summary>
        /// Enumerates all the leaf layers, starting with the Scene's top level layers, followed by the sketch layer.
        /// </summary>
        /// <returns></returns>
        internal IEnumerable<Layer> AllLeafLayers()
        {
            // The enumeration is lazy, so the sketch layer is checked only after all scene leaves
            // have been consumed.
            foreach (var layer in CurrentLayers.EnumerateLayers(LayerEnumerationType.Leaves))
            {
                yield return layer;
            }
            // if the sketch layer exists, also return it
            if (m_SketchLayer != null)
            {
                yield return m_SketchLayer;
            }
        }

        internal override CoreViewBase GetCoreViewBase()
        {
            return CoreScene;
        }

        /// <summary>
        /// Builds a fresh core scene, first tearing down any previous one. It then pushes every
        /// setting held in dependency properties into the new core, because their change callbacks
        /// skip the core while it is null. Layers and surface are replayed as if added to empty
        /// collections.
        /// </summary>
        internal override void CreateCoreViewBase()
        {
            ArcGISRuntimeEnvironment.CheckShadersFolder();
            DestroyCoreViewBase();

            var resourceHandler = new MapResourceCallbackHandler();
            // 96 is the WPF device-independent resolution, so a scale factor of 1.5 gives 144.
            float pixelsPerInch = (float)(96.0 * GetScaleFactor());

            TrackDrawingCallbackHandler trackDrawingHandler = new TrackDrawingCallbackHandler(this);

            CoreSpatialReference tilingScheme = null;
            if (TilingSchemeSpatialReference != null)
                tilingScheme = TilingSchemeSpatialReference.GetCoreSpatialReference();
            else
                tilingScheme = SpatialReferences.WebMercator.GetCoreSpatialReference();

            CoreScene = new CoreScene(pixelsPerInch, resourceHandler, trackDrawingHandler, tilingScheme);
            // The resource handler needs the core view it serves, which exists only after
            // construction.
            resourceHandler.CoreView = CoreScene;
            CoreScene.PropertyChanged += Scene_PropertyChanged;
            CoreScene.SetElevationExageration(ElevationExaggeration);
            CoreScene.SetAmbientColor(GraphicUtils.FromColorToCore(AmbientLight));
            CoreScene.SetLightPoint(LightPoint.X, LightPoint.Y);
            CoreScene.SetSunMode(IsShadowsEnabled);
            CoreScene.SetAtmosphereMode((CoreAtmosphereMode)AtmosphereEffect);

            // Time extent, surface and layers are replayed only if already set. A null value means
            // there is nothing to replay.
            if (TimeExtent != null)
            {
                OnTimeExtentChanged(TimeExtent);
            }

            if (InternalSurface != null)
            {
                OnSurfaceCollectionChangedAsync(null, InternalSurface);
            }

            if (InternalLayers != null)
            {
                //this should add everything to the map
                OnLayerCollectionChanged(null, InternalLayers);
            }

            CoreScene.SetFlickDeceleration(InteractionOptions.FlickDeceleration);

            UpdateAllCoreMapLabelingProperties();
        }

        /// <summary>
        /// Unsubscribes, lets the base release layer objects, unregisters the sketch layer and
        /// removes elevation layers while the core still exists. It then clears the property before
        /// disposing, so OnCoreViewBaseChanged sees null first. Draw status is reset to Done even
        /// when there was no core.
        /// </summary>
        private void DestroyCoreViewBase()
        {
            if (CoreScene != null)
            {
                CoreScene.PropertyChanged -= Scene_PropertyChanged;

                // Destroy core objects wrapped by core layers in this map
                // core layers own bitmaps for all visible items under them
                base.DestroyCoreViewBase();

                if (m_SketchLayer != null)
                {
                    UnregisterLayerMapping(m_SketchLayer);
                }

                // Must run before CoreScene is cleared, because RemoveElevationSource calls into
                // the core for each layer.
                ClearElevationSource();

                m_SketchLayer = null;

                var scene = CoreScene;
                CoreScene = null;
                scene.Dispose();
            }
            SetDrawStatus(DrawStatus.Done);
        }

        #region Camera Changed

        public event EventHandler CameraChanged;
        /// <summary>
        /// Called from Scene_PropertyChanged on the dispatcher each time the core reports a Camera
        /// change.
        /// </summary>
        private void OnCameraChanged()
        {
            if(CameraChanged != null)
            {
                CameraChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Handles the PropertyChanged event for the scene class.
        /// </summary>
        /// <param name="sender">reference to the scene</param>
        /// <param name="propertyName">the property whos value changed</param>
        /// <remarks> For instance, this is how we know when the underlying core map has been panned or zoomed and it's extent has changed.</remarks>
        private void Scene_PropertyChanged(object sender, string propertyName)
        {
            // Core notifications are handed to the dispatcher, so the switch below runs through it
            // rather than on the caller's thread.
            Dispatcher.RunAsyncAction(() =>
            {
                switch(propertyName)
                {
                    case "IsNavigating":
                        {
                            TryRaiseNavigationChanged();
                            break;
                        }
                    case "Camera":
                        {
                            OnPropertyChanged("Camera");
                            Func<MapPoint, Point> locationToScreen = (MapPoint p) => LocationToScreen(p);
                            // Overlays are re-arranged by projecting through LocationToScreen. The
                            // viewpoint passed is a fixed (0, 0) point at scale 1 in the view's
                            // spatial reference, not the current camera.
                            UpdateViewOverlayArrange(new Viewpoint(new MapPoint(0, 0, SpatialReference), 1), locationToScreen);
                            OnCameraChanged();

                            // The first camera report after a SetViewAsync call queued before any
                            // camera existed replays that call. The field is cleared before the
                            // call so the replay can queue again. Otherwise the navigation change
                            // is raised.
                            if (m_PendingSetViewAsyncAction != null)
                            {
                                var action = m_PendingSetViewAsyncAction;
                                m_PendingSetViewAsyncAction = null;
                                action(true);
                            }
                            else
                            {
                                TryRaiseNavigationChanged();
                            }
                            break;
                        }
                }

            }, false);
        }

        ///<summary>Invoked whenever application code or internal processes (such as a rebuilding layout pass) call
        ///ApplyTemplate. In simplest terms, this means the method is called just before a UI element
        ///displays in an application. For more information, see Remarks.
        ///</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// To be implicit about calculating lighting influences using day, month, and angle
        /// </summary>
        /// <param name="timeOfYear">A DateTime structure that represents the time of year.</param>
        public void SetSunTime(DateTime timeOfYear)
        {
            // Does nothing until the core exists. The time is not kept for a core created later.
            if(CoreScene != null)
            {
                CoreScene.SetSunTime((long)timeOfYear.ToMillisecondsSinceEpoch());
            }
        }

        /// <summary>
        /// Asks the core for the scene point under screenPoint, including depth, and waits for its
        /// callback. It returns null when there is no core, the surface was never loaded, the
        /// callback reports no hit, the surface unloads first, or any exception occurs.
        /// </summary>
        public async Task<MapPoint> ScreenToLocationAsync(Point screenPoint)
        {
            MapPoint pt = null;
            if (CoreScene != null && RenderingTask != null)
            {
                var callback = default(CoreScene.ScreenToSceneComplete);
                var internalTcs = new TaskCompletionSource<CoreCoordinate3D>();
                try
                {
                    // The callback starts from an empty point and fills coordinates only for a
                    // valid hit, so a miss returns the empty point tested below. It sets no result
                    // if the wait was already cancelled.
                    callback = (i, x, y, z, valid) =>
                    {
                        if (!internalTcs.Task.IsCanceled && !internalTcs.Task.IsFaulted)
                        {
                            CoreCoordinate3D coord = CoreGeometryHelper.get_empty_point_3d_struct();
                            if (valid)
                            {
                                coord.X = x;
                                coord.Y = y;
                                coord.Z = z;
                            }
                            internalTcs.SetResult(coord);
                        }
                    };
                    // The static counter gives each request an id that is unique across all
                    // SceneView instances. Interlocked keeps it unique under concurrent calls.
                    var callbackTaskId = Interlocked.Increment(ref _screenToSceneTaskId);
                    var disposeHandle = CoreScene.DisplayToSceneWithDepth((uint)callbackTaskId, TransformPointToSurface(screenPoint), callback);
                    // Races the core callback against the rendering task. If the surface unloads
                    // first, the core request is cancelled and the inner task is cancelled too, so
                    // a late callback is ignored.
                    var tmp = await Task.WhenAny(internalTcs.Task, RenderingTask).ConfigureAwait(false);

                    if (tmp == internalTcs.Task)
                    {
                        var corePoint = await internalTcs.Task.ConfigureAwait(false);
                        if (!GeomUtils.IsEmptyPoint3DStruct(ref corePoint))
                        {
                            pt = new MapPoint(corePoint.X, corePoint.Y, corePoint.Z, SpatialReference);
                        }
                    }
                    else
                    {
                        CoreScene.CancelDisplayToSceneWithDepth(disposeHandle);
                        internalTcs.TrySetCanceled();
                    }
                    // Keeps the delegate reachable until the wait is over, so it cannot be
                    // collected while the core may still call it.
                    GC.KeepAlive(callback);
                }
                catch (Exception ex)
                {
                    // Errors are recorded on the inner task and otherwise swallowed, so the method
                    // still returns null.
                    internalTcs.TrySetException(ex);
                }
            }

            return pt;
        }

        /// <summary>
        /// This method performs a synchronous call from the screen toolkitcoordinate to the map
        /// </summary>
        /// <param name="screenPoint">The screen location represented by a toolkit coordinate</param>
        /// <returns>The representation of the location in the map</returns>
        public override MapPoint ScreenToLocation(Point screenPoint)
        {
            // Synchronous version: the point is converted to surface coordinates first, and an
            // empty result from the core becomes null.
            if (CoreScene != null)
            {
                var coordinate3D = CoreScene.ScreenToScene(TransformPointToSurface(screenPoint));
                if (!GeomUtils.IsEmptyPoint3DStruct(ref coordinate3D))
                {
                    return new MapPoint(coordinate3D.X, coordinate3D.Y, coordinate3D.Z, SpatialReference);
                }
            }
            return null;
        }

        /// <summary>
        /// This method performs a synchronous call from the map representation to the toolkit coordinate representation
        /// </summary>
        /// <param name="mapPoint">The map representation of a point</param>
        /// <returns>The toolkitcoordinate representation of the point the in method's argument</returns>
        public override Point LocationToScreen(MapPoint mapPoint)
        {
            // A point in another spatial reference is projected first. If projection yields no
            // MapPoint, the result is the NaN point. Only Visible, Underground and
            // HiddenByElevation give a position; every other visibility also gives NaN.
            if (CoreScene != null && mapPoint != null)
            {
                var mapPointSR = mapPoint.SpatialReference;
                if (SpatialReference != null &&
                    !SpatialReference.AreEqual(SpatialReference, mapPointSR, true))
                {
                    mapPoint = GeometryEngine.Project(mapPoint, SpatialReference) as MapPoint;
                }

                if (mapPoint != null)
                {
                    float screenX, screenY;
                    CoreScreenPointVisibility cv;

                    CoreScene.SceneToScreen(mapPoint.GetCoreCoordinate3D(), out screenX, out screenY, out cv);
                    if (cv == CoreScreenPointVisibility.Underground
                        || cv == CoreScreenPointVisibility.Visible
                        || cv == CoreScreenPointVisibility.HiddenByElevation)
                    {
                        return TransformPointFromSurface(new Point(screenX, screenY));
                    }
                }
            }
            return new Point(double.NaN, double.NaN);
        }

        /// <summary>
        /// Unlike the single-result overload, this one returns the position for every visibility
        /// and passes the core visibility through. A missing core, missing point or failed
        /// projection gives NaN and NotOnScreen.
        /// </summary>
        public void LocationToScreen(MapPoint mapPoint, out Point screenPoint,
            out ScreenPointVisibility visibility)
        {
            if (CoreScene != null && mapPoint != null)
            {
                var mapPointSR = mapPoint.SpatialReference;
                if (SpatialReference != null &&
                    !SpatialReference.AreEqual(SpatialReference, mapPointSR, true))
                {
                    mapPoint = GeometryEngine.Project(mapPoint, SpatialReference) as MapPoint;
                }

                if (mapPoint != null)
                {
                    float screenX, screenY;
                    CoreScreenPointVisibility cv = CoreScreenPointVisibility.NotOnScreen;

                    CoreScene.SceneToScreen(mapPoint.GetCoreCoordinate3D(), out screenX, out screenY, out cv);
                    screenPoint = TransformPointFromSurface(new Point(screenX, screenY));
                    visibility = (ScreenPointVisibility)cv;
                    return;
                }
            }
            screenPoint = new Point(double.NaN, double.NaN);
            visibility = ScreenPointVisibility.NotOnScreen;
        }

        /// <summary>
        /// Dynamically editing the CoreMapLayers to match what's been added in our DependencyProperties
        /// </summary>
        /// <param name="idx">An index to keep the layer order</param>
        /// <param name="coreLayer">The core layer that we are adding to MapView</param>
        internal override void CoreLayerInsert(int idx, ICoreLayer coreLayer)
        {
            // idx is the position in the combined order of layers then overlays, as numbered by
            // CoreLayerIndexOf.
            CoreScene.InsertLayer(idx, coreLayer);
        }

        internal override void CoreLayerRemove(int idx)
        {
            CoreScene.RemoveLayerAt(idx);
        }

        internal override void CoreLayerMove(int oldIndex, int newIndex)
        {
            CoreScene.MoveLayer(oldIndex, newIndex);
        }

        #region MappingInfo

        /// <summary>
        /// Gives a layer's index in the core's combined order: operational layers first, then
        /// graphics overlays. Example: with 3 layers, the overlay at position 1 has index 4. A
        /// layer found in neither list gives -1.
        /// </summary>
        internal override int CoreLayerIndexOf(Layer layer)
        {
            int idx = (InternalLayers == null) ? -1 : InternalLayers.IndexOf(layer);
            if(idx >= 0)
                return idx;
            // Check for graphics layer
            if(layer is GraphicsLayer && GraphicsOverlays != null)
            {
                // Overlays are matched by their hosting GraphicsLayer, in overlay order.
                idx = GraphicsOverlays.Select(l => l.LayerHost).ToList().IndexOf((GraphicsLayer)layer);
                if(idx >= 0)
                {
                    return idx + (InternalLayers == null ? 0 : InternalLayers.Count);
                }
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Enumerates all layers in the Map including Graphic Overlays.
        /// </summary>
        /// <returns>Enumeration of layers.</returns>
        internal override System.Collections.Generic.IEnumerable<Layer> EnumLayers()
        {
            // Layers are yielded before overlay hosts, the same order CoreLayerIndexOf numbers
            // them in.
            if (InternalLayers != null)
            {
                foreach (Layer layer in InternalLayers)
                {
                    yield return layer;
                }
            }
            // We check if graphic layer exists, and if so return it last (drawn last)
            if (GraphicsOverlays != null)
            {
                foreach (var graphicOverlay in GraphicsOverlays)
                {
                    yield return graphicOverlay.LayerHost;
                }
            }
        }

        #region Scene

        #region Dependency Property

        public Scene Scene
        {
            get { return (Scene)GetValue(SceneProperty); }
            set { SetValue(SceneProperty, value); }
        }

        public static readonly DependencyProperty SceneProperty =
            DependencyProperty.Register("Scene", typeof(Scene), typeof(SceneView), new PropertyMetadata(null, OnSceneChanged));

        /// <summary>
        /// When a Scene changes, we need to update this scenes.
        /// </summary>
        private static void OnSceneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A new Scene resets everything. The stored camera is dropped, any pending navigation
            // task completes with false, the layer and surface bindings are cleared and the old
            // core is destroyed. For a non-null scene, a core is created if the UI is loaded, and
            // Layers and Surface are then bound to it. Because the core is created before binding,
            // the surface change callback that binding triggers finds a core and pushes the
            // sources in.
            var sceneView = d as SceneView;
            var scene = e.NewValue as Scene;

            // Forgets the last reported camera so the new scene is compared from scratch.
            sceneView.m_lastCamera = null;

            // SceneView is already loaded
            // Destroy mapping means the IsUILoaded becomes false.
            if (sceneView.CoreScene != null)
            {
                // Cancel set view async task if we are updating the core view
                var navigationTask = sceneView.m_currentNavigationTask;
                if (navigationTask != null)
                {
                    sceneView.m_currentNavigationTask = null;
                    navigationTask.TrySetResult(false);
                }
                // Clearing the surface binding while the old core still exists lets
                // OnSurfacePropertyChanged remove the old elevation sources from that core before
                // it is destroyed.
                sceneView.ClearValue(ViewBase.InternalLayersProperty);
                sceneView.ClearValue(InternalSurfaceProperty);
                // Destroy CoreSceneView
                sceneView.DestroyCoreViewBase();
            }

            if (scene != null)
            {
                if (sceneView.IsUILoaded)
                {
                    sceneView.CreateCoreViewBase();
                }

                Binding layersBinding = new Binding();
                layersBinding.Path = new PropertyPath("Layers");
                layersBinding.Source = scene;
                sceneView.SetBinding(ViewBase.InternalLayersProperty, layersBinding);

                Binding surfaceBinding = new Binding();
                surfaceBinding.Path = new PropertyPath("Surface");
                surfaceBinding.Source = scene;
                sceneView.SetBinding(InternalSurfaceProperty, surfaceBinding);
            }
            else
            {
                sceneView.ClearValue(ViewBase.InternalLayersProperty);
                sceneView.ClearValue(InternalSurfaceProperty);
            }
        }

        #endregion

        /// <summary>
        /// Bound to Scene.Surface by OnSceneChanged rather than set directly.
        /// </summary>
        internal ElevationSourceCollection InternalSurface
        {
            get { return (ElevationSourceCollection)GetValue(InternalSurfaceProperty); }
            set { SetValue(InternalSurfaceProperty, value); }
        }

        internal static readonly DependencyProperty InternalSurfaceProperty =
            DependencyProperty.Register("InternalSurface", typeof(ElevationSourceCollection), typeof(SceneView), new PropertyMetadata(null, OnSurfacePropertyChanged));

        /// <summary>
        /// Snapshot of the surface contents after the last change. It serves as the removed list
        /// when a Reset arrives, since a Reset event carries no old items.
        /// </summary>
        private List<ElevationSource> CurrentSurface { get; set; }

        private static void OnSurfacePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Moves the collection listener from the old surface to the new one and refreshes the
            // snapshot. When a core exists, it diffs the old contents against the new.
            var sceneView = (SceneView)d;
            var oldSurface = e.OldValue as ElevationSourceCollection;
            var newSurface = e.NewValue as ElevationSourceCollection;
            if(oldSurface != null)
            {
                if(sceneView.surfaceWeakEventListener != null)
                {
                    // Detach runs OnDetachAction, which unhooks the listener from the collection
                    // it was attached to.
                    sceneView.surfaceWeakEventListener.Detach();
                }
                sceneView.CurrentSurface = new List<ElevationSource>();
            }

            if(newSurface != null)
            {
                // Adding the collection changed listener to the surface collection
                sceneView.surfaceWeakEventListener = new WeakEventListener<SceneView, object, NotifyCollectionChangedEventArgs>(sceneView)
                {
                    OnEventAction = (instance, source, eventArgs) => instance.Surface_CollectionChanged(source, eventArgs),
                    OnDetachAction = (instance, weakEventListener) => newSurface.CollectionChanged -= weakEventListener.OnEvent
                };
                newSurface.CollectionChanged += sceneView.surfaceWeakEventListener.OnEvent;
                sceneView.CurrentSurface = newSurface.ToList();
            }

            if(sceneView.CoreScene != null)
                sceneView.OnSurfaceCollectionChangedAsync(oldSurface == null ? null : oldSurface.ToArray(),
                                                     newSurface == null ? null : newSurface.ToArray());
        }

        private WeakEventListener<SceneView, object, NotifyCollectionChangedEventArgs> surfaceWeakEventListener;

        private void Surface_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset diffs the snapshot against the whole new contents, while other actions pass
            // their own old and new items. Sources that appear in both lists are treated as moves
            // downstream. The snapshot is refreshed last.
            if(e.Action == NotifyCollectionChangedAction.Reset)
            {
                OnSurfaceCollectionChangedAsync(CurrentSurface, InternalSurface.ToArray());
            }
            else
            {
                OnSurfaceCollectionChangedAsync(e.OldItems != null ? e.OldItems.OfType<ElevationSource>().ToArray() : null,
                                           e.NewItems != null ? e.NewItems.OfType<ElevationSource>().ToArray() : null);
            }

            CurrentSurface = InternalSurface == null ? null : InternalSurface.ToList();
        }

        private async Task OnSurfaceCollectionChangedAsync(IEnumerable<ElevationSource> removedElevationSources,
            IEnumerable<ElevationSource> addedElevationSources)
        {
            // Applies a surface diff in three steps: sources in both lists are moved, then removed
            // sources are dropped, then added ones are loaded and attached. Example: removed {A,
            // B} and added {B, C} moves B, removes A and adds C.
            if (DesignTime.IsDesignMode || CoreScene == null)
            {
                return;
            }

            try
            {
                if (removedElevationSources != null && addedElevationSources != null)
                {
                    var unchangedElevationSources = removedElevationSources.Intersect(addedElevationSources).ToList();
                    if (unchangedElevationSources.Any())
                    {
                        removedElevationSources = removedElevationSources.Except(unchangedElevationSources);
                        addedElevationSources = addedElevationSources.Except(unchangedElevationSources);
                        HandleElevationSourceMoved(unchangedElevationSources);
                    }
                }

                if (removedElevationSources != null)
                {
                    HandleElevationSourceRemoved(removedElevationSources);
                }

                if (addedElevationSources != null)
                {
                    await HandleElevationSourceAddedAsync(addedElevationSources.ToArray());
                }
            }
            catch (TaskCanceledException)
            {
                // CancelCallback has been called
                // There is no need to call OnLayerLoaded again
                // Nothing to handle
            }
        }

        private void HandleElevationSourceMoved(IEnumerable<ElevationSource> movedElevationSources)
        {
            foreach (var elevationSource in movedElevationSources)
            {
                MoveElevationSource(elevationSource);
            }
        }

        private void MoveElevationSource(ElevationSource layer)
        {
            // Moves a source's core layer to the source's index in InternalSurface. Both parallel
            // lists are updated the same way before the core is told, so they keep matching the
            // core's order. Unknown sources, sources no longer in the surface and layers already
            // in place are left alone.
            if (CoreLayerMapping.ContainsKey(layer))
            {
                var coreLayer = CoreLayerMapping[layer];
                var newIndex = InternalSurface.IndexOf(layer);
                if (newIndex < 0)
                {
                    return;
                }
                var oldIndex = Container.IndexOf(coreLayer);
                if (oldIndex < 0 || newIndex == oldIndex)
                {
                    return;
                }
                Container.RemoveAt(oldIndex);
                Container.Insert(newIndex, coreLayer);
                AddedToCore.RemoveAt(oldIndex);
                AddedToCore.Insert(newIndex, layer);
                CoreScene.MoveElevationLayerInSurface(oldIndex, newIndex);
            }
        }

        private void ClearElevationSource()
        {
            // The keys are copied first because RemoveElevationSource changes the dictionary,
            // which would break an enumeration over it.
            foreach (var layer in CoreLayerMapping.Keys.ToList())
            {
                RemoveElevationSource(layer);
            }
        }

        private void RemoveElevationSource(ElevationSource layer)
        {
            // Removes the layer from the core, both parallel lists and the map, then tells the
            // source and the scene it was unloaded. Sources never added are ignored.
            if (CoreLayerMapping.ContainsKey(layer))
            {
                var coreLayer = CoreLayerMapping[layer];
                CoreScene.RemoveElevationLayerFromSurface(coreLayer);
                CoreLayerMapping.Remove(layer);
                Container.Remove(coreLayer);
                AddedToCore.Remove(layer);
                layer.OnCoreLayerRemoved(coreLayer);

                if (Scene != null)
                {
                    Scene.OnElevationSourceUnloaded(layer);
                }
            }
        }

        private void HandleElevationSourceRemoved(IEnumerable<ElevationSource> removedElevationSources)
        {
            foreach (var elevationSource in removedElevationSources)
            {
                RemoveElevationSource(elevationSource);
            }
        }

        private async Task HandleElevationSourceAddedAsync(IEnumerable<ElevationSource> addedElevationSources)
        {
            // Initializes each added source and, in a continuation, creates its core layer, passes
            // it with index -1 to the core and appends it to both parallel lists. Success or
            // failure is reported to the Scene through OnElevationSourceLoaded. All sources start
            // at once, so appends happen in completion order rather than list order.
            var taskArray = new List<Task>();
            foreach (var elevationSource in addedElevationSources)
            {
                var source = elevationSource;
                var initializeTask = source.InitializeAsync();
                Action<Task> continuation = async delegate(Task t)
                {
                    try
                    {
                        // A failed initialization is reported with the flattened base exception,
                        // and no core layer is created.
                        if(t.Exception != null)
                        {
                            Exception e = null;
                            if(t.Exception != null)
                                e = t.Exception.Flatten().GetBaseException();

                            if(Scene != null)
                            {
                                Scene.OnElevationSourceLoaded(source, e);
                            }

                            return;
                        }

                        var elevationLayer = await source.CreateCoreLayerAsync();

                        // Checked after the await, so a source added twice, or added again while
                        // it loaded, is reported as an error rather than attached twice.
                        if(CoreLayerMapping.ContainsKey(source))
                        {
                            var description = Properties.Resources.GetString("SceneView_ElevationSourceAlreadyInView");
                            var ex = new InvalidOperationException(description);

                            if(Scene != null)
                            {
                                Scene.OnElevationSourceLoaded(source, ex);
                            }
                            return;
                        }

                        CoreScene.AddElevationLayerToSurface(elevationLayer, - 1);
                        CoreLayerMapping[source] = elevationLayer;
                        Container.Add(elevationLayer);
                        AddedToCore.Add(source);
                        source.OnCoreLayerAdded(elevationLayer);
                        if(Scene != null)
                        {
                            Scene.OnElevationSourceLoaded(source, null);
                        }
                    }
                    catch(Exception ex2)
                    {
                        // Any failure while creating or attaching the layer is reported to the
                        // Scene instead of being thrown.
                        if(Scene != null)
                        {
                            Scene.OnElevationSourceLoaded(source, ex2);
                        }
                    }
                };
                var task = initializeTask.ContinueWithSync(continuation);
                taskArray.Add(task);
            }

            // Handling element added in the surface
            await Task.WhenAll(taskArray.ToArray());
        }

        #endregion

        /// <summary>
        /// Used whenever Labeling is null, so the core still gets the values of a newly constructed
        /// ViewLabelProperties.
        /// </summary>
        private readonly ViewLabelProperties _fallbackLabelProperties = new ViewLabelProperties();

        #region DependencyProperty Labeling

        public ViewLabelProperties Labeling
        {
            get { return (ViewLabelProperties)GetValue(LabelingProperty); }
            set { SetValue(LabelingProperty, value); }
        }

        public static readonly DependencyProperty LabelingProperty =
            DependencyProperty.Register("Labeling", typeof(ViewLabelProperties), typeof(SceneView), new PropertyMetadata(null, OnLabelingChanged));

        private static void OnLabelingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Moves the change handler from the old label settings to the new ones, then pushes
            // both values to the core.
            var sceneView = (SceneView)d;

            var oldLabelProperties = (ViewLabelProperties)e.OldValue;
            var newLabelProperties = (ViewLabelProperties)e.NewValue;

            if (oldLabelProperties != null)
            {
                oldLabelProperties.PropertyChanged -= sceneView.HandleLabelingPropertyChanged;
            }

            if (newLabelProperties != null)
            {
                newLabelProperties.PropertyChanged += sceneView.HandleLabelingPropertyChanged;
            }

            sceneView.UpdateAllCoreMapLabelingProperties();
        }

        private ViewLabelProperties GetLabelProperties()
        {
            return Labeling ?? _fallbackLabelProperties;
        }

        private void UpdateAllCoreMapLabelingProperties()
        {
            UpdateCoreSceneIsLabelingAnimationEnabled();

            UpdateCoreSceneIsLabelingEnabled();
        }

        private void UpdateCoreSceneIsLabelingAnimationEnabled()
        {
            if (CoreScene != null)
            {
                CoreScene.SetIsLabelingAnimationEnabled(GetLabelProperties().IsAnimationEnabled);
            }
        }

        private void UpdateCoreSceneIsLabelingEnabled()
        {
            if (CoreScene != null)
            {
                CoreScene.SetIsLabelingEnabled(GetLabelProperties().IsEnabled);
            }
        }

        private void HandleLabelingPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two properties the core takes are forwarded; any other name is ignored.
            switch (e.PropertyName)
            {
                case "IsAnimationEnabled":
                    UpdateCoreSceneIsLabelingAnimationEnabled();
                    break;

                case "IsEnabled":
                    UpdateCoreSceneIsLabelingEnabled();
                    break;
            }
        }

        #endregion

        #region DependencyProperty AtmosphereEffect

        public SceneAtmosphereEffect AtmosphereEffect
        {
            get { return (SceneAtmosphereEffect)GetValue(AtmosphereEffectProperty); }
            set { SetValue(AtmosphereEffectProperty, value); }
        }

        public static readonly DependencyProperty AtmosphereEffectProperty =
            DependencyProperty.Register("AtmosphereEffect", typeof(SceneAtmosphereEffect), typeof(SceneView), new PropertyMetadata(SceneAtmosphereEffect.Basic, OnAtmosphereEffectChanged));

        private static void OnAtmosphereEffectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Converted to the core enum by numeric value, as CreateCoreViewBase also does.
            var sceneView = (SceneView)d;
            if (sceneView.CoreScene != null)
            {
                sceneView.CoreScene.SetAtmosphereMode((CoreAtmosphereMode)e.NewValue);
            }
        }

        #endregion

        #region DrawStatus

        public DrawStatus DrawStatus
        {
            get
            {
                return _drawStatus;
            }
            private set
            {
                _drawStatus = value;
            }
        }

        internal void SetDrawStatus(DrawStatus newDrawStatus)
        {
            // Runs on the dispatcher and raises DrawStatusChanged and the property change only
            // when the status actually differs, so repeated reports of the same status stay
            // silent.
            Dispatcher.RunAsyncAction(() =>
            {
                if (DrawStatus != newDrawStatus)
                {
                    DrawStatus = newDrawStatus;

                    if (DrawStatusChanged != null)
                        DrawStatusChanged(this, new DrawStatusChangedEventArgs(newDrawStatus));

                    OnPropertyChanged("DrawStatus");
                }
            }, false);
        }

        public event EventHandler<DrawStatusChangedEventArgs> DrawStatusChanged;

        #endregion

        #region LocationDisplay

        ///<summary>
        /// Invoked whenever <see cref="ViewBase.LocationDisplay"/> changes.  Derived class can override.
        /// </summary>
        /// <param name="oldValue">The old value of LocationDisplay.</param>
        /// <param name="newValue">The new value of LocationDisplay.</param>
        internal override void OnLocationDisplayChanged(LocationDisplay oldValue, LocationDisplay newValue)
        {
            // The old display is detached first. A new display already bound to a core throws, so
            // a display serves one view at a time. Without a core the new display stays
            // unattached.
            if (oldValue != null)
                oldValue.CoreLocationDisplay = null;

            if (newValue != null)
            {
                if (newValue.CoreLocationDisplay != null)
                    throw new InvalidOperationException("LocationDisplay can only be associated with one map");

                if (CoreScene != null)
                {
                    // The display gets the view's spatial reference before it is bound to the
                    // core's location display.
                    newValue.MapSpatialReference = SpatialReference;
                    newValue.CoreLocationDisplay = CoreScene.LocationDisplay;
                }
            }
        }

        #endregion LocationDisplay

        #region View Tapping Events

        public event EventHandler<MapViewInputEventArgs> SceneViewTapped;

        internal override void RaiseViewTapped(MapViewInputEventArgs args)
        {
            // The base event goes first. The scene-specific event fires only if no base handler
            // marked the arguments handled.
            base.RaiseViewTapped(args);

            if (!args.Handled && SceneViewTapped != null)
            {
                SceneViewTapped(this, args);
            }
        }

        public event EventHandler<MapViewInputEventArgs> SceneViewDoubleTapped;

        internal override void RaiseViewDoubleTapped(MapViewInputEventArgs args)
        {
            // Same order as taps: the scene event fires only if the base event left the arguments
            // unhandled.
            base.RaiseViewDoubleTapped(args);

            if (!args.Handled && SceneViewDoubleTapped != null)
            {
                SceneViewDoubleTapped(this, args);
            }
        }

        public event EventHandler<MapViewInputEventArgs> SceneViewHolding;

        internal override void RaiseViewHolding(MapViewInputEventArgs args)
        {
            // Same order again: base holding event first, scene event only if unhandled.
            base.RaiseViewHolding(args);

            if (!args.Handled && SceneViewHolding != null)
            {
                SceneViewHolding(this, args);
            }
        }

        #endregion

        /// <summary>
        /// Shared by mouse, touch and keyboard roaming. It must be None for a mouse press to start
        /// a gesture.
        /// </summary>
        private ManipulationType m_CurrentManipulation = ManipulationType.None;

        // Mouse stuff
        private bool m_isLeftMouse;
        /// <summary>
        /// A NaN X in m_PreviousPos or m_InitialPos means there is no anchor. ReleaseMouse and the
        /// touch resets set this marker.
        /// </summary>
        private Point m_PreviousPos;
        private Point m_MousePos;
        private DispatcherTimer _middleMouseZoom;

        // TouchPoints
        private double m_CumulativeZoomFactor;
        /// <summary>
        /// Absolute movement summed since the touch gesture began, compared against the thresholds
        /// that choose a touch manipulation.
        /// </summary>
        private double m_CumulativeRotation;
        private double m_CumulativeTranslation;
        private Point m_InitialPos = new Point(double.NaN, double.NaN);

        /// <summary>
        /// Number of touch points in the previous delta. It is 0 before any delta, so the first
        /// delta of a gesture only records the count.
        /// </summary>
        private int m_PointerCount;

        #region Touch screen stuff

        /// <summary>
        /// Resets the touch classification at the start of every manipulation, so the first delta
        /// starts from None with no pointer count.
        /// </summary>
        private void OnManipulationStartingInternal()
        {
            if(CoreScene != null)
            {
                StopCurrentAnimation(true);
            }
            m_CurrentManipulation = ManipulationType.None;
            m_CumulativeTranslation = 0;
            m_CumulativeRotation = 0;
            m_CumulativeZoomFactor = 0;
            m_PointerCount = 0;
        }

        /// <summary>
        /// Turns one manipulation delta into camera changes. A change in finger count that involves
        /// one finger or fewer resets the gesture and waits for the next delta. A count change
        /// during RotateZoomingPanning keeps the gesture but re-anchors it. Otherwise the gesture
        /// is classified from summed movement and applied through ApplyTransformation.
        /// </summary>
        internal void OnManipulationDeltaInternal(double deltaScale, double dScalefactor,
            double deltaTranslationX, double dTXfactor,
            double deltaTranslationY, double dTYfactor,
            double deltaRotation, double dRotFactor,
            Point position, int touchPoints, InputDevice device)
        {
           // Focus moves to the view so keyboard shortcuts work after a touch gesture.
           this.Focus();

            if(CoreScene == null)
            {
                return;
            }

            // Updating the editor and if it says we shouldn't move the camera, we just ignore the rest
            if (Editor != null && Editor.DisableNavigationOnPointerMove)
            {
                return;
            }

            var localPos = TransformPointToSurface(position);

            // Example: going from 0 to 1 or from 2 to 1 fingers resets and returns. Going from 2
            // to 3 fingers during a pinch keeps RotateZoomingPanning and only clears the anchor.
            if (m_PointerCount != touchPoints && touchPoints != 0)
            {
                if(Math.Min(m_PointerCount, touchPoints) <= 1)
                {
                    m_CurrentManipulation = ManipulationType.None;
                    m_CumulativeTranslation = 0;
                    m_CumulativeRotation = 0;
                    m_CumulativeZoomFactor = 0;
                    m_InitialPos = new Point(double.NaN, double.NaN);
                    m_PointerCount = touchPoints;
                    return;
                }

                if(m_CurrentManipulation == ManipulationType.RotateZoomingPanning)
                {
                    m_PointerCount = touchPoints;
                    m_InitialPos = new Point(double.NaN, double.NaN);
                    // Return will prevent setting m_CurrentManipulation = ManipulationType.None;
                    return;
                }
            }

            m_PointerCount = touchPoints;

            // A cleared anchor is set from this delta's position, and a pinch already in progress
            // also sends a new PanDown there.
            if(double.IsNaN(m_InitialPos.X))
            {
                m_InitialPos = localPos;

                // Special case for panning...
                if(m_CurrentManipulation == ManipulationType.RotateZoomingPanning)
                {
                    CoreScene.PanDown((float)m_InitialPos.X, (float)m_InitialPos.Y);
                }
            }

            // One finger pans at once. With more fingers, a summed scale change above 0.06 or
            // rotation above 6 chooses RotateZoomingPanning; otherwise summed translation above 25
            // chooses HeadingPitching. Example: two fingers moving together 10 per delta reach 30
            // after three deltas and start HeadingPitching, provided the scale stays near 1.
            if(m_CurrentManipulation == ManipulationType.None)
            {
                m_CumulativeTranslation += Math.Abs(deltaTranslationX) + Math.Abs(deltaTranslationY);
                m_CumulativeZoomFactor += Math.Abs(deltaScale - 1);
                m_CumulativeRotation += Math.Abs(deltaRotation);
                if(m_isLeftMouse || touchPoints == 1)
                {
                    m_CurrentManipulation = ManipulationType.Panning;
                    CoreScene.PanDown((float)m_InitialPos.X, (float)m_InitialPos.Y);
                }
                else if(touchPoints > 1)
                {
                    if(m_CumulativeZoomFactor > .060 || m_CumulativeRotation > 6)
                    {
                        m_CurrentManipulation = ManipulationType.RotateZoomingPanning;
                        CoreScene.PanDown((float)m_InitialPos.X, (float)m_InitialPos.Y);
                    }
                    else if(m_CumulativeTranslation > 25)
                    {
                        m_CurrentManipulation = ManipulationType.HeadingPitching;
                    }
               }
            }

            if(m_CurrentManipulation == ManipulationType.None)
            {
                return;
            }

            double zoomScale = 1;
            double headingFactor = 0;
            double pitchFactor = 0;
            double rotationFactor = 0;
            // The zoom factor is the inverse of the pinch scale, so spreading to 1.25 gives 0.8. A
            // zero product leaves 1, meaning no zoom.
            if(deltaScale * dScalefactor != 0)
            {
                zoomScale = 1.0 / (deltaScale * dScalefactor);
            }

            // The per-axis factors from OnManipulationDelta apply here. In the 1000-wide example
            // there, 100 units of X movement give a heading step of 15.
            rotationFactor = deltaRotation * dRotFactor;
            headingFactor = deltaTranslationX * dTXfactor;
            pitchFactor = deltaTranslationY * dTYfactor;

            ApplyTransformation(zoomScale, headingFactor, pitchFactor, rotationFactor, localPos);
            m_PreviousPos = localPos;
        }

        /// <summary>
        /// Sends one step of the active manipulation to the core. Panning and RotateAround only
        /// drag to the new position. RotateZoomingPanning drags, zooms about the position and
        /// rotates about the scene point under it. HeadingPitching changes pitch and heading.
        /// Callers must ensure CoreScene is not null.
        /// </summary>
        private void ApplyTransformation(double zoomScale, double headingFactor, double pitchFactor, double rotationFactor, Point center)
        {
            StopCurrentAnimation(true);

            if(m_CurrentManipulation == ManipulationType.Panning)
            {
                CoreScene.PanDrag((float)center.X, (float)center.Y);
                return;
            }

            if(m_CurrentManipulation == ManipulationType.RotateAround)
            {
                CoreScene.PanDrag((float)center.X, (float)center.Y);
                return;
            }

            if(m_CurrentManipulation == ManipulationType.RotateZoomingPanning)
            {
                CoreScene.PanDrag((float)center.X, (float)center.Y);
                // Zoom runs only when the factor differs from 1 by more than 0.004, and rotation
                // only above 0.2, so changes below these amounts have no effect.
                if(Math.Abs(1 - zoomScale) > 0.004)
                {
                    CoreScene.ZoomWithCenter(zoomScale, (float)center.X, (float)center.Y, false, double.NaN, false);
                }
                if(Math.Abs(rotationFactor) > .2)
                {
                    // Rotation needs a scene point under the fingers. If nothing is hit there, the
                    // rotation step is skipped.
                    CoreCoordinate3D rotationCenter = CoreScene.ScreenToScene(center);
                    if(!GeomUtils.IsEmptyPoint3DStruct(ref rotationCenter))
                    {
                        CoreScene.RotateAround(rotationCenter.X, rotationCenter.Y, rotationCenter.Z, rotationFactor, 0);
                    }
                }
            }
            else if(m_CurrentManipulation == ManipulationType.HeadingPitching)
            {
                if(headingFactor != 0 || pitchFactor != 0)
                {
                    CoreScene.SetPitch(pitchFactor, true);
                    CoreScene.SetHeading(headingFactor, true);
                }
            }
        }

        private void OnManipulationCompletedInternal(Point position)
        {
            // Ends core interaction and clears all touch classification, so the next manipulation
            // starts from None.
            if (CoreScene != null)
            {
                CoreScene.SetInteracting(false);
            }
            // Don't want to generate this dependending on what manipulations we have seen
            OnHoldEndInternal();
            m_PointerCount = 0;
            m_CurrentManipulation = ManipulationType.None;
            m_CumulativeZoomFactor = 0;
            m_CumulativeRotation = 0;
            m_CumulativeTranslation = 0;
            m_InitialPos = new Point(double.NaN, double.NaN);
        }

        #endregion

        #region Mouse stuff

        void _middleMouseZoom_Tick(object sender, object e)
        {
            // Each 200 ms tick zooms about the press point by 1 plus twice the vertical drag over
            // the surface height. Example: on a 600-high surface at scale 1, a pointer 150 above
            // the press gives 1 + 150 * 2 / 600 = 1.5. Dragging below the press gives factors
            // under 1.
            StopCurrentAnimation(true);

            double zoom = 1 + ((m_InitialPos.Y - m_MousePos.Y) * 2 / (ActualHeight * GetScaleFactor()));

            CoreScene.ZoomWithCenter(zoom, (float)m_InitialPos.X, (float)m_InitialPos.Y, true, 0.4, true);
        }

        private bool OnTappedInternal(Point position, StylusDevice stylusDevice)
        {
            // Raises the tap events with the map location under the point and returns false when a
            // handler handled them. Without a core nothing is raised and true is returned.
            if (CoreScene != null)
            {
                var e = new MapViewInputEventArgs(ScreenToLocation(position), position, stylusDevice);
                RaiseViewTapped(e);
                if (e.Handled)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The map has been double clicked.  Zoom in, or out when Ctrl is held.
        /// </summary>
        /// <param name="position">The device position.</param>
        private bool OnDoubleTappedInternal(Point position, bool ctrlKeyDown, StylusDevice device)
        {
            if (CoreScene != null)
            {
                var e = new MapViewInputEventArgs(ScreenToLocation(position), position, device);
                RaiseViewDoubleTapped(e);
                if (e.Handled)
                {
                    return false;
                }

                // The zoom runs only if no handler handled the event and the editor allows
                // double-tap navigation. Ctrl turns it into a zoom out.
                if (Editor == null || !Editor.DisableNavigationOnDoubleTap)
                {
                    OnZoomWithCenterInternal(position, !ctrlKeyDown, true);
                }
            }
            return true;
        }

        private void OnTwoFingerTapInternal(Point position)
        {
            // A two-finger tap always zooms out, with animation, about the tap point.
            OnZoomWithCenterInternal(position, false, true);
        }

        private void OnMouseWheelInternal(Point position, int wheelValue)
        {
            this.Focus();
            // With MouseWheelDirection.Forward a positive wheel delta zooms in; any other setting
            // reverses this. A zero delta counts as a zoom out either way.
            OnZoomWithCenterInternal(position, (InteractionOptions.MouseWheelZoomInDirection == MouseWheelDirection.Forward) ? wheelValue > 0 : wheelValue < 0, true);
        }

        private void OnZoomWithCenterInternal(Point position, bool zoomIn, bool animated = true)
        {
            // Zooms one InteractionOptions.ZoomFactor step about position: zooming in passes the
            // factor's inverse, zooming out the factor itself. A NaN coordinate is replaced by
            // half the surface size on that axis. Animated zooms pass 0.4 and unanimated ones NaN.
            if (CoreScene != null)
            {
                StopCurrentAnimation(false);

                if(Double.IsNaN(position.X))
                {
                    var surfaceSize = SurfaceSize;
                    position.X = surfaceSize.Width * 0.5;
                }
                if(Double.IsNaN(position.Y))
                {
                    position.Y = SurfaceSize.Height*0.5;
                }
                Point canvasPoint = TransformPointToSurface(position);
                if (animated)
                {
                    CoreScene.ZoomWithCenter(zoomIn ? (1.0 / InteractionOptions.ZoomFactor) : InteractionOptions.ZoomFactor, (float)canvasPoint.X, (float)canvasPoint.Y, true, 0.4, false);
            }
            else
            {
                    CoreScene.ZoomWithCenter(zoomIn ? (1.0 / InteractionOptions.ZoomFactor) : InteractionOptions.ZoomFactor, (float)canvasPoint.X, (float)canvasPoint.Y, false, double.NaN, false);
                }
            }
        }

        private bool OnHoldBeginInternal(Point position, bool isTouch, StylusDevice stylusDevice)
        {
            // Raises the holding events with the map location under the point and returns false
            // when a handler handled them.
            if (CoreScene != null)
            {
                var e = new MapViewInputEventArgs(ScreenToLocation(position), position, stylusDevice);
                RaiseViewHolding(e);
                if (e.Handled)
                {
                    // If we have a view holding event and that event was handled,
                    // stop this up the chain
                    return false;
                }
            }
            return true;
        }

        private void OnHoldEndInternal()
        {
        }

        #endregion

        #region Animation

        private void StopCurrentAnimation(bool setInteracting)
        {
            // Stops core animations only while a SetViewAsync navigation is unfinished, and marks
            // the core as interacting if asked. This method does not check CoreScene, so callers
            // must.
            if(m_currentNavigationTask != null && !m_currentNavigationTask.Task.IsCompleted)
            {
                CoreScene.StopAllAnimations();
            }
            if(setInteracting)
            {
                CoreScene.SetInteracting(true);
            }
        }

        internal override bool GetCoreIsNavigating()
        {
            return CoreScene != null ? CoreScene.IsNavigating : false;
        }

        internal override bool HasNavigationViewChanged()
        {
            // Compared with the camera stored by OnNavigationChanged, so a navigation change
            // counts only when the camera really differs. No camera means no change.
            return Camera != null && !Camera.IsEqual(m_lastCamera);
        }

        internal override void OnNavigationChanged()
        {
            m_lastCamera = Camera;
            base.OnNavigationChanged();
        }

        public Task<bool> SetViewAsync(Viewpoint viewpoint, double velocity)
        {
            return SetViewAsync(viewpoint, velocity, true);
        }

        public Task<bool> SetViewAsync(Viewpoint viewpoint, double velocity, bool liftOff)
        {
            // velocity must be positive or NaN, where NaN means not set. With a target scale, the
            // geometry is reduced to the center of its extent so SetViewAsyncInternal takes the
            // point-with-scale path.
            if (viewpoint == null)
            {
                throw new ArgumentNullException("viewpoint", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            if (!double.IsNaN(velocity) && velocity <= 0)
            {
                throw new ArgumentOutOfRangeException("velocity");
            }

            var geometry = viewpoint.TargetGeometry;
            // A missing target scale becomes NaN.
            var scale = viewpoint.TargetScale != null ? (double)viewpoint.TargetScale.GetValueOrDefault() : double.NaN;

            if (!double.IsNaN(scale))
            {
                geometry = geometry.Extent.GetCenter();
            }

            return SetViewAsyncInternal(viewpoint.Camera, geometry, scale, viewpoint.Rotation, velocity,
                TimeSpan.Zero, liftOff);
        }

        public override Task<bool> SetViewAsync(Viewpoint viewpoint, TimeSpan duration)
        {
            return SetViewAsync(viewpoint, duration, true);
        }

        public Task<bool> SetViewAsync(Viewpoint viewpoint, TimeSpan duration, bool liftOff)
        {
            if (viewpoint == null)
            {
                throw new ArgumentNullException("viewpoint", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            var geometry = viewpoint.TargetGeometry;
            var scale = viewpoint.TargetScale != null ? (double)viewpoint.TargetScale.GetValueOrDefault() : double.NaN;

            if (!double.IsNaN(scale))
            {
                geometry = geometry.Extent.GetCenter();
            }
            return SetViewAsyncInternal(viewpoint.Camera, geometry, scale,
                viewpoint.Rotation, double.NaN, duration, liftOff);
        }

        public void SetView(Camera camera)
        {
            // Requests an immediate jump. With a zero duration and no velocity,
            // SetViewAsyncInternal calls LookAt directly, unless no camera exists yet and the
            // request is queued.
            SetViewAsync(camera, TimeSpan.Zero);
        }

        public Task<bool> SetViewAsync(Camera camera)
        {
            // Uses the default 750 ms duration.
            return SetViewAsync(camera, m_ZoomDuration);
        }

        public Task<bool> SetViewAsync(Camera camera, TimeSpan duration)
        {
            return SetViewAsync(camera, duration, true);
        }

        public Task<bool> SetViewAsync(Camera camera, TimeSpan duration, bool liftOff)
        {
            if (camera == null)
            {
                throw new ArgumentNullException("camera", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            return SetViewAsyncInternal(camera, null /*boundingGeometry*/, double.NaN /*scale*/,
                double.NaN /*rotation*/, double.NaN /*velocity*/, duration, liftOff);
        }

        public Task<bool> SetViewAsync(Camera camera, double velocity)
        {
            // Unlike the other short overloads, this one passes liftOff as false.
            return SetViewAsync(camera, velocity, false);
        }

        public Task<bool> SetViewAsync(Camera camera, double velocity, bool liftOff)
        {
            if (camera == null)
            {
                throw new ArgumentNullException("camera", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            if (!double.IsNaN(velocity) && velocity <= 0)
            {
                throw new ArgumentOutOfRangeException("velocity");
            }

            return SetViewAsyncInternal(camera, null /*boundingGeometry*/, double.NaN /*scale*/,
                double.NaN /*rotation*/, velocity, TimeSpan.Zero, liftOff);
        }

        private Task<bool> SetViewAsyncInternal(Camera camera, Esri.ArcGISRuntime.Geometry.Geometry geometry, double scale,
            double rotation, double velocity, TimeSpan duration, bool liftOff)
        {
            // Central SetViewAsync path. Without a core or camera, the request is stored and
            // replayed on the first Camera report. Otherwise any unfinished navigation task
            // completes with false, animations stop, and the target is resolved as a camera, a
            // point with scale, a point, or an envelope. Zero duration with NaN velocity jumps
            // with LookAt and returns a completed true task; otherwise LookAtWithCallbacks
            // animates and the returned task is the new m_currentNavigationTask.
            if(CoreScene == null || Camera == null)
            {
                // Only one request waits at a time: an earlier queued request completes with false
                // before the new one replaces it.
                if(m_PendingSetViewAsyncAction != null)
                {
                    m_PendingSetViewAsyncAction(false);
                }

                var tcs = new TaskCompletionSource<bool>();
                // Run with true, the stored arguments go through this method again, now with a
                // core and camera. Run with false, it just completes the caller's task with false.
                m_PendingSetViewAsyncAction = async (complete) =>
                {
                    m_PendingSetViewAsyncAction = null;

                    if(complete)
                    {
                        complete = await SetViewAsyncInternal(camera, geometry, scale, rotation,
                            velocity, duration, liftOff);
                    }

                    tcs.SetResult(complete);
                };
                return tcs.Task;
            }

            // A new request supersedes an animation in flight, and that animation's task completes
            // with false.
            if(m_currentNavigationTask != null && !m_currentNavigationTask.Task.IsCompleted)
            {
                m_currentNavigationTask.SetResult(false);
            }
            m_currentNavigationTask = null;
            CoreScene.StopAllAnimations();
            AnimationCallbackHandler callback;
            TaskCompletionSource<bool> tcs2;
            if(camera != null)
            {
                MapPoint mapPoint = camera.Location;
                if (SpatialReference != null && mapPoint != null)
                {
                    var mapPointSR = mapPoint.SpatialReference;
                    if ( !SpatialReference.AreEqual( SpatialReference, mapPointSR, true) )
                    {
                        mapPoint = GeometryEngine.Project( mapPoint, SpatialReference ) as MapPoint;
                    }
                }

                // A camera location that fails to project ends with a completed true task and no
                // movement.
                if (mapPoint != null)
                {
                    if (duration.Ticks <= 0 && double.IsNaN(velocity))
                    {
                        CoreScene.LookAt(mapPoint.X, mapPoint.Y, mapPoint.Z, camera.Heading, camera.Pitch);
                        return Task.FromResult(true);
                    }

                    tcs2 = m_currentNavigationTask = new TaskCompletionSource<bool>();
                    callback = new AnimationCallbackHandler(this);
                    CoreScene.LookAtWithCallbacks(mapPoint.X, mapPoint.Y, mapPoint.Z, camera.Heading,
                        camera.Pitch, velocity, duration.TotalSeconds, liftOff, callback);
                    return tcs2.Task;
                }

                return Task.FromResult(true);
            }

            if (geometry != null)
            {
                // Geometry is projected only when both references are known and differ.
                if (geometry.SpatialReference != null && SpatialReference != null
                    && !SpatialReference.AreEqual(geometry.SpatialReference, SpatialReference, false))
                {
                    geometry = GeometryEngine.Project(geometry, SpatialReference);
                }

                if(!(geometry is MapPoint))
                {
                    var extent = geometry.Extent;
                    if(extent == null)
                    {
                        throw new ArgumentException("Extent of bounding geometry is null", "boundingGeometry");
                    }

                    // A zero-size extent becomes its center, so it takes the point paths below.
                    if(extent.Width == 0 && extent.Height == 0)
                    {
                        geometry = extent.GetCenter();
                    }
                    else
                    {
                        geometry = extent;
                    }
                }

                // For a point with a positive scale, the four-argument LookAt receives the scale
                // and the rotation, with no pitch.
                if(!double.IsNaN(scale) && scale > 0 && geometry is MapPoint)
                {
                    var coordinate = ((MapPoint)geometry).GetCoreCoordinate2D();

                    if (duration.Ticks <= 0 && double.IsNaN(velocity))
                    {
                        CoreScene.LookAt(coordinate.X, coordinate.Y, scale, rotation);
                        return Task.FromResult(true);
                    }

                    tcs2 = m_currentNavigationTask = new TaskCompletionSource<bool>();
                    callback = new AnimationCallbackHandler(this);
                    CoreScene.LookAtWithCallbacks(coordinate.X, coordinate.Y, scale,
                        rotation, velocity, duration.TotalSeconds, liftOff, callback);
                    return tcs2.Task;
                }

                // For a point without scale, the current camera altitude and heading are kept and
                // pitch is set to 0.
                if(geometry is MapPoint)
                {
                    var point = (MapPoint)geometry;
                    var camera2 = Camera;

                    if (duration.Ticks <= 0 && double.IsNaN(velocity))
                    {
                        CoreScene.LookAt(point.X, point.Y, camera2.Location.Z,
                            camera2.Heading, 0);
                        return Task.FromResult(true);
                    }

                    tcs2 = m_currentNavigationTask = new TaskCompletionSource<bool>();
                    callback = new AnimationCallbackHandler(this);
                    CoreScene.LookAtWithCallbacks(point.X, point.Y, camera2.Location.Z, camera2.Heading,
                        0, velocity, duration.TotalSeconds, liftOff, callback);
                    return tcs2.Task;
                }

                // Whatever reaches here is an envelope. The Camera constructor derives a camera
                // from it, and a null location means no move.
                var envelope = (Envelope)geometry;
                var camera3 = new Camera(envelope);
                var position3 = camera3.Location;
                if (position3 != null)
                {
                    if (duration.Ticks <= 0 && double.IsNaN(velocity))
                    {
                        CoreScene.LookAt(position3.X, position3.Y, position3.Z, camera3.Heading, camera3.Pitch);
                        return Task.FromResult(true);
                    }

                    tcs2 = m_currentNavigationTask = new TaskCompletionSource<bool>();
                    callback = new AnimationCallbackHandler(this);
                    CoreScene.LookAtWithCallbacks(position3.X, position3.Y, position3.Z, camera3.Heading, camera3.Pitch,
                        velocity, duration.TotalSeconds, liftOff, callback);
                    return tcs2.Task;
                }

                return Task.FromResult(true);
            }

            return Task.FromResult(true);
        }

        #endregion

        #region DependencyProperty

        #region IsShadowsEnabled Dependency property

        public bool IsShadowsEnabled
        {
            get
            {
                return (bool)GetValue(IsShadowsEnabledProperty);
            }
            set
            {
                SetValue(IsShadowsEnabledProperty, value);
            }
        }

        public static readonly DependencyProperty IsShadowsEnabledProperty =
            DependencyProperty.Register("IsShadowsEnabled", typeof(bool), typeof(SceneView),
            new PropertyMetadata(false, OnIsShadowsEnabledPropertyChanged));

        private static void OnIsShadowsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            // Pushed to the core only if it exists. CreateCoreViewBase applies the current value
            // when a core is built later.
            if (sceneView.CoreScene != null)
            {
                sceneView.CoreScene.SetSunMode((bool)e.NewValue);
            }
        }

        #endregion

        #region LightPoint Dependency property

        public MapPoint LightPoint
        {
            get
            {
                return (MapPoint)GetValue(LightPointProperty);
            }
            set
            {
                SetValue(LightPointProperty, value);
            }
        }

        /// <summary>
        /// The default MapPoint(0, 0) is one instance stored in the metadata and shared by every
        /// SceneView. Only its X and Y reach the core.
        /// </summary>
        public static readonly DependencyProperty LightPointProperty =
            DependencyProperty.Register("LightPoint", typeof(MapPoint), typeof(SceneView), new PropertyMetadata(new MapPoint(0, 0), OnLightPointPropertyChanged));

        private static void OnLightPointPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            if (sceneView.CoreScene != null)
            {
                sceneView.CoreScene.SetLightPoint(((MapPoint)e.NewValue).X, ((MapPoint)e.NewValue).Y);
            }
        }

        #endregion

        #region AmbientLight Dependency property

        public Color AmbientLight
        {
            get
            {
                return (Color)GetValue(AmbientLightProperty);
            }
            set
            {
                SetValue(AmbientLightProperty, value);
            }
        }

        public static readonly DependencyProperty AmbientLightProperty =
            DependencyProperty.Register("AmbientLight", typeof(Color), typeof(SceneView),
            new PropertyMetadata(Color.FromArgb(255, 100, 100, 100), OnAmbientLightPropertyChanged));

        private static void OnAmbientLightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            // Same pattern as the other lighting values: set on the core only if it exists, and
            // replayed by CreateCoreViewBase.
            if (sceneView.CoreScene != null)
            {
                sceneView.CoreScene.SetAmbientColor(GraphicUtils.FromColorToCore((Color)e.NewValue));
            }
        }

        #endregion

        #endregion

        public override SpatialReference SpatialReference
        {
            get
            {
                // Created from the core's reference on every read, so it is null until the core
                // exists.
                if (CoreScene != null)
                {
                    return SpatialReference.Create(CoreScene.SpatialReference);
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the camera which specifies the view
        /// </summary>
        public Camera Camera
        {
            get
            {
                // Reads the core's look-at position, heading and pitch on every call, building a
                // new Camera each time. A NaN X means the core has no view yet and gives null.
                if (CoreScene != null)
                {
                    var cx = 0.0;
                    var cy = 0.0;
                    var cz = 0.0;
                    var cheading = 0.0;
                    var cpitch = 0.0;
                    CoreScene.GetLookat(out cx, out cy, out cz, out cheading, out cpitch);
                    if (!double.IsNaN(cx))
                    {
                        return new Camera(new MapPoint(cx, cy, cz, SpatialReference), cheading, cpitch);
                    }
                }
                return null;
            }
        }

        public override Viewpoint GetCurrentViewpoint(ViewpointType viewpointType)
        {
            // BoundingGeometry returns the camera together with the visible extent and heading,
            // and needs every extent edge to be a number. CenterAndScale returns the camera
            // together with the center point and scale. Other types, or missing data, give null.
            if (CoreScene != null)
            {
                if (viewpointType == ViewpointType.BoundingGeometry)
                {
                    double cx, cy, cz, cheading, cpitch;
                    CoreEnvelope2D extent;
                    CoreScene.GetLookat(out cx, out cy, out cz, out cheading, out cpitch, out extent);

                    if (!double.IsNaN(extent.XMin) && !double.IsNaN(extent.XMax) &&
                        !double.IsNaN(extent.YMin) && !double.IsNaN(extent.YMax) && !double.IsNaN(cx))
                    {
                        return new Viewpoint(new Camera(new MapPoint(cx, cy, cz, SpatialReference), cheading, cpitch),
                            new Envelope(extent, SpatialReference), cheading);
                    }
                }
                else if (viewpointType == ViewpointType.CenterAndScale)
                {
                    double cx, cy, cz, cheading, cpitch;
                    double centerX, centerY;
                    double targetScale;

                    CoreScene.GetLookat(out cx, out cy, out cz, out cheading, out cpitch,
                        out centerX, out centerY, out targetScale);

                    if (!double.IsNaN(cx))
                    {
                        return new Viewpoint(new Camera(new MapPoint(cx, cy, cz, SpatialReference), cheading, cpitch),
                            new MapPoint(centerX, centerY, SpatialReference), targetScale, cheading);
                    }
                }
            }
            return null;
        }

        #region IsWrapAroundActive

        public override bool IsWrapAroundActive
        {
            get
            {
                return true;
            }
        }

        internal override WrapAroundStatus WrapAroundStatus
        {
            get
            {
                // right now, this functionality is being supported by default
                return WrapAroundStatus.WraparoundEnabled;
            }
        }

        #endregion

        #region Time

        internal override void OnTimeExtentChanged(TimeExtent newTimeExtent)
        {
            // Times are sent as milliseconds since the epoch, and null clears the core's time
            // filter. The property change is raised only when a core received the new value.
            if (CoreScene != null)
            {
                if (newTimeExtent != null)
                {
                    CoreScene.SetTimeExtent((long)newTimeExtent.Start.ToMillisecondsSinceEpoch(),
                                                          (long)newTimeExtent.End.ToMillisecondsSinceEpoch());
                }
                else
                {
                    CoreScene.ClearTimeExtent();
                }

                OnPropertyChanged("TimeExtent");
            }
        }

        #endregion

        #region Interaction Options

        #region Dependency Property

        public SceneInteractionOptions InteractionOptions
        {
            get
            {
                return GetValue(InteractionOptionsProperty) as SceneInteractionOptions;
            }
            set
            {
                SetValue(InteractionOptionsProperty, value);
            }
        }

        public static readonly DependencyProperty InteractionOptionsProperty =
            DependencyProperty.Register("InteractionOptions", typeof(SceneInteractionOptions), typeof(SceneView), new PropertyMetadata(null, OnInteractionOptionsPropertyChanged));

        private static void OnInteractionOptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Moves the change handler from the old options object to the new one.
            var mapView = (SceneView)d;

            var oldOptions = (SceneInteractionOptions)e.OldValue;
            var newOptions = (SceneInteractionOptions)e.NewValue;

            if (oldOptions != null)
            {
                oldOptions.PropertyChanged -= mapView.HandleInteractionPropertyChanged;
            }

            if (newOptions != null)
            {
                newOptions.PropertyChanged += mapView.HandleInteractionPropertyChanged;
            }
        }

        #endregion

        private void HandleInteractionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var theSender = (SceneInteractionOptions)sender;
            // Only FlickDeceleration is forwarded to the core; other option changes are not acted
            // on here.
            switch (e.PropertyName)
            {
                case "FlickDeceleration":
                    if (CoreScene != null)
                    {
                        CoreScene.SetFlickDeceleration(InteractionOptions.FlickDeceleration);
                    }
                    break;
            }
        }

        #endregion

        #region Elevation exaggeration

        public double ElevationExaggeration
        {
            get { return (double)GetValue(ElevationExaggerationProperty); }
            set { SetValue(ElevationExaggerationProperty, value); }
        }

        public static readonly DependencyProperty ElevationExaggerationProperty =
            DependencyProperty.Register("ElevationExaggeration", typeof(double), typeof(SceneView),
            new PropertyMetadata(1.0, new PropertyChangedCallback(OnElevationExaggerationPropertyChanged)));

        private static void OnElevationExaggerationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            if (sceneView.CoreScene != null)
            {
                sceneView.CoreScene.SetElevationExageration((double)e.NewValue);
            }
        }

        #endregion

        #region Members

        #region Fields
        private CoreScene m_coreScene;
        /// <summary>
        /// Static so request ids stay unique across every SceneView.
        /// </summary>
        private static int _screenToSceneTaskId = 0;

        private TaskCompletionSource<object> m_renderingTaskSource;

        #region Camera

        private Camera m_lastCamera;

        #endregion

        private SpatialReference m_TilingSR;
        private GraphicsLayer m_SketchLayer;

        private DrawStatus _drawStatus = DrawStatus.Done;

        private bool m_unloaded;
        /// <summary>
        /// Task of the SetViewAsync animation in flight. StopCurrentAnimation checks it before
        /// stopping core animations, and OnSceneChanged completes it with false.
        /// </summary>
        internal TaskCompletionSource<bool> m_currentNavigationTask;

        /// <summary>
        /// Queued SetViewAsync call waiting for the first camera. Scene_PropertyChanged invokes it
        /// with true, or a newer request invokes it with false when replacing it.
        /// </summary>
        private Action<bool> m_PendingSetViewAsyncAction;

        #endregion

        #region ArrowKey Controls

        /// <summary>
        /// Non-null exactly while held-key navigation runs. OnKeyDown creates it, and the tick or
        /// OnKeyUp stops it and sets it back to null.
        /// </summary>
        private DispatcherTimer ContinuousKeyTimer;

        /// <summary>
        /// The 11 keys that keep the timer alive: arrows pan, Q roams, U and J zoom, W and S pitch,
        /// A and D turn. N, P, Insert and the paging keys act once per press instead.
        /// </summary>
        private Key[] ContinuousNavigationKeys = new Key[]
        {
            Key.Left,
            Key.Right,
            Key.Up,
            Key.Down,
            Key.Q,
            Key.U,
            Key.J,
            Key.W,
            Key.S,
            Key.A,
            Key.D
        };
        #endregion

        #endregion
    }
}
