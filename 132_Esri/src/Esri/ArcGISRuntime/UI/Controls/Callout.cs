using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>Represents a callout. Can be shown to the user within a <see cref="MapView"/>.</summary>
    public class Callout : ContentControl, IViewOverlay
    {
        /// <summary>Identifies the <see cref="LeaderOffsetX"/> dependency property.</summary>
        /// <since>100.0.0</since>
        public static readonly DependencyProperty LeaderOffsetXProperty =
            DependencyProperty.Register(nameof(LeaderOffsetX), typeof(double), typeof(Callout), new PropertyMetadata(0.0, OnLeaderPositionPropertyChanged));

        /// <summary>Identifies the <see cref="LeaderOffsetY"/> dependency property.</summary>
        /// <since>100.0.0</since>
        public static readonly DependencyProperty LeaderOffsetYProperty =
            DependencyProperty.Register(nameof(LeaderOffsetY), typeof(double), typeof(Callout), new PropertyMetadata(0.0, OnLeaderPositionPropertyChanged));

        /// <summary>Identifies the <see cref="LeaderPosition"/> dependency property.</summary>
        /// <since>100.0.0</since>
        public static readonly DependencyProperty LeaderPositionProperty =
            DependencyProperty.Register(nameof(LeaderPosition), typeof(CalloutLeaderPosition), typeof(Callout), new PropertyMetadata(CalloutLeaderPosition.Any, OnLeaderPositionPropertyChanged));

        /// <summary>
        /// The leader arrow is drawn _leaderHeight deep and twice _leaderHeight wide at its base,
        /// so _leaderWidth is not read by the shape code here.
        /// </summary>
        private const double _radius = 2;
        private const double _leaderWidth = 30;
        private const double _leaderHeight = 15;

        /// <summary>
        /// Remembers the last reported visibility so visual state changes and border rebuilds
        /// happen only when it actually changes.
        /// </summary>
        private LocationVisibility _currentVisiblity;
        /// <summary>
        /// Starts at Bottom so the first RebuildBorder before any alignment check still draws a
        /// leader.
        /// </summary>
        private CalloutLeaderPosition _currentPosition = CalloutLeaderPosition.Bottom;

        /// <summary>
        /// Pointer shifts along the edge, in pixels, used when the callout would run off the view;
        /// zero means the leader sits at the middle of its edge.
        /// </summary>
        private double _verticalShift;
        private double _horizontalShift;

        /// <summary>
        /// Cached by UpdateAlignment so property and size change handlers can re-run CheckAlignment
        /// without new arrange parameters.
        /// </summary>
        private double _lastViewWidth;
        private double _lastViewHeight;
        private Point _lastAnchor;

        /// <summary>Creates a new callout.</summary>
        /// <since>100.0.0</since>
        public Callout()
        {
            // Left and Top alignment make the overlay panel place the callout so that pt is the
            // panel's bottom-right corner; the negative Margin from RebuildBorder then moves the
            // leader tip onto the anchor.
            HorizontalAlignment = HorizontalAlignment.Left;
            VerticalAlignment = VerticalAlignment.Top;
            DefaultStyleKey = typeof(Callout);
        }

        /// <summary>
        /// Gets or sets the X (horizontal) offset amount between <see cref="Callout"/>'s geo-location point of maximum
        /// importance and the position of the leader arrow. Can be positive or negative.
        /// </summary>
        /// <since>100.0.0</since>
        public double LeaderOffsetX
        {
            get { return (double)GetValue(LeaderOffsetXProperty); }
            set { SetValue(LeaderOffsetXProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Y (vertical) offset amount between <see cref="Callout"/>'s geo-location point of maximum
        /// importance and the position of the leader arrow. Can be positive or negative.
        /// </summary>
        /// <since>100.0.0</since>
        public double LeaderOffsetY
        {
            get { return (double)GetValue(LeaderOffsetYProperty); }
            set { SetValue(LeaderOffsetYProperty, value); }
        }

        /// <summary>Position on the <see cref="Callout"/> for the tip of the leader to appear. To auto-select the best position,
        /// use <see cref="CalloutLeaderPosition.Any" />.</summary>
        /// <since>100.0.0</since>
        public CalloutLeaderPosition LeaderPosition
        {
            get { return (CalloutLeaderPosition)GetValue(LeaderPositionProperty); }
            set { SetValue(LeaderPositionProperty, value); }
        }

        /// <summary>
        /// Shared handler for LeaderOffsetX, LeaderOffsetY and LeaderPosition.
        /// </summary>
        private static void OnLeaderPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // View size and anchor haven't changed, so just compute new alignment based on the new requested position
            ((Callout)d).CheckAlignment(true);
        }

        /// <summary>Called when control template is applied</summary>
        public override void OnApplyTemplate()
        {
            // Cache key elements for easy editing
            if (GetTemplateChild("PART_ContentArea") is FrameworkElement elem)
            {
                // Content size changes move the leader midpoint and margins, so the border must be
                // rebuilt.
                elem.SizeChanged += ContentArea_SizeChanged;
            }

            // Apply base after we get a reference to the border
            base.OnApplyTemplate();
        }

        private void ContentArea_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            CheckAlignment(true);
        }

        private Size GetContentSize()
        {
            // Measure the area, or if the border hasn't rendered yet, measure this's desired size.
            FrameworkElement element = GetTemplateChild("PART_ContentArea") as FrameworkElement ?? this;
            // Before the first layout pass RenderSize is empty, so the measured DesiredSize is
            // used instead.
            return element.RenderSize.IsEmpty ? element.DesiredSize : element.RenderSize;
        }

        /// <summary>Called to check and force rebuild of border on template change</summary>
        protected override void OnStyleChanged(Style oldStyle, Style newStyle)
        {
            base.OnStyleChanged(oldStyle, newStyle);
            CheckAlignment(true);
        }

        /// <summary>
        /// Draws the bubble as one closed path clockwise from the top-left corner, inserting the
        /// leader arrow on the current side, then sets margins so the leader tip lands on the
        /// anchor.
        /// </summary>
        private void RebuildBorder()
        {
            // Get current frame data
            Size inner = GetContentSize();

            // MinWidth and MinHeight hold even when content is smaller.
            Size newContentSize = new Size(Math.Max(MinWidth, inner.Width), Math.Max(MinHeight, inner.Height));

            // Apply calculated size values to border.
            if (!(GetTemplateChild("PART_Border") is Path border)) { return; }

            var leaderPosition = _currentPosition;
            var isTop = leaderPosition == CalloutLeaderPosition.Top;
            var isRight = leaderPosition == CalloutLeaderPosition.Right;
            var isBottom = leaderPosition == CalloutLeaderPosition.Bottom;
            var isLeft = leaderPosition == CalloutLeaderPosition.Left;

            // Start with these. Might put leader arrow on horizontal edge, this will be ok. Might use other pair, will use this.
            double startX = 0;
            double startY = 0;
            // For Top or Left the box moves inward by the leader depth, so the limit moves too and
            // the box keeps its size.
            double limitX = newContentSize.Width;
            double limitY = newContentSize.Height;

            // Push inward if there's leader arrow
            if (isTop)
            {
                startY += _leaderHeight;
                limitY += _leaderHeight;
            }
            else if (isLeft)
            {
                startX += _leaderHeight;
                limitX += _leaderHeight;
            }

            // Get leader arrow start and end point.
            double midPoint, end, far;
            if (isLeft || isRight)
            {
                // Midpoint is where the tip sits along its edge; for example a 100 high box with a
                // shift of -20 puts the tip at 30.
                midPoint = newContentSize.Height / 2.0 + _verticalShift;
                end = startY;
                far = limitY;
            }
            else
            {
                midPoint = newContentSize.Width / 2.0 + _horizontalShift;
                end = startX;
                far = limitX;
            }

            // The arrow base spans midPoint ± _leaderHeight, clipped to the edge, so a large shift
            // never pushes the base past a corner.
            double triusFront = Math.Max(end, midPoint - _leaderHeight);
            double triusBack = Math.Min(far, midPoint + _leaderHeight);

            // Begin at top-left corner.
            var closure = new PathFigure();
            // The corner radius shrinks to the room left between the corner and the arrow base,
            // down to 0, so the arc never overlaps the arrow.
            double width = (isTop || isLeft) ? Math.Max(0, Math.Min(_radius, triusFront - end)) : _radius;
            closure.StartPoint = new Point(startX, startY + width);
            closure.Segments.Add(new ArcSegment() { Point = new Point(startX + width, startY), Size = new Size(width, width), RotationAngle = 90, SweepDirection = SweepDirection.Clockwise });

            // Add top leader arrow
            if (isTop)
            {
                closure.Segments.Add(new LineSegment() { Point = new Point(triusFront, startY) });
                closure.Segments.Add(new LineSegment() { Point = new Point(midPoint, startY - _leaderHeight) });
                closure.Segments.Add(new LineSegment() { Point = new Point(triusBack, startY) });
            }

            // Proceed to top-right corner.
            double closingWidth = isTop
                ? Math.Max(0, Math.Min(_radius, far - triusBack))
                : isRight ? Math.Max(0, Math.Min(_radius, triusFront - end)) : _radius;
            closure.Segments.Add(new LineSegment() { Point = new Point(limitX - closingWidth, startY) });
            closure.Segments.Add(new ArcSegment() { Point = new Point(limitX, startY + closingWidth), Size = new Size(closingWidth, closingWidth), RotationAngle = 90, SweepDirection = SweepDirection.Clockwise });

            // Add right leader arrow
            if (isRight)
            {
                closure.Segments.Add(new LineSegment() { Point = new Point(limitX, triusFront) });
                closure.Segments.Add(new LineSegment() { Point = new Point(limitX + _leaderHeight, midPoint) });
                closure.Segments.Add(new LineSegment() { Point = new Point(limitX, triusBack) });
            }

            // Proceed to bottom-right corner.
            double closeBottomWidth = (isBottom || isRight)
                ? Math.Max(0, Math.Min(_radius, far - triusBack))
                : _radius;
            closure.Segments.Add(new LineSegment() { Point = new Point(limitX, limitY - closeBottomWidth) });
            closure.Segments.Add(new ArcSegment() { Point = new Point(limitX - closeBottomWidth, limitY), Size = new Size(closeBottomWidth, closeBottomWidth), RotationAngle = 90, SweepDirection = SweepDirection.Clockwise });

            // Add bottom leader arrow
            if (isBottom)
            {
                closure.Segments.Add(new LineSegment() { Point = new Point(triusBack, limitY) });
                closure.Segments.Add(new LineSegment() { Point = new Point(midPoint, limitY + _leaderHeight) });
                closure.Segments.Add(new LineSegment() { Point = new Point(triusFront, limitY) });
            }

            // Proceed to bottom-left corner.
            var closeWidth = isBottom ? Math.Max(0, Math.Min(_radius, triusFront - end))
            : isLeft ? Math.Max(0, Math.Min(_radius, far - triusBack))
            : _radius;
            closure.Segments.Add(new LineSegment() { Point = new Point(startX + closeWidth, limitY) });
            closure.Segments.Add(new ArcSegment() { Point = new Point(startX, limitY - closeWidth), Size = new Size(closeWidth, closeWidth), RotationAngle = 90, SweepDirection = SweepDirection.Clockwise });

            // Add left leader arrow
            if (isLeft)
            {
                closure.Segments.Add(new LineSegment() { Point = new Point(startX, triusBack) });
                closure.Segments.Add(new LineSegment() { Point = new Point(startX - _leaderHeight, midPoint) });
                closure.Segments.Add(new LineSegment() { Point = new Point(startX, triusFront) });
            }

            // Close
            closure.IsClosed = true;

            // Create geometry.
            var geom = new PathGeometry();
            geom.Figures.Add(closure);

            // Apply.
            border.Data = geom;

            // Move edge of visual to place the leader over measured area.
            border.Margin = new Thickness(
                isLeft ? -_leaderHeight : 0,
                isTop ? -_leaderHeight : 0,
                isRight ? -_leaderHeight : 0,
                isBottom ? -_leaderHeight : 0);

            // Re-anchor control so it sits where it was supposed to be.
            Thickness thickness = new Thickness(0);

            // So it doesn't feel out of place, "anchor" control by stepping it so midpoint is where it should be.
            // This may result in some stubbing out.
            if (isLeft)
            {
                // Margin steps the control so the arrow tip, not the box corner, lands on the
                // layout position.
                thickness = new Thickness(
                    _leaderHeight,
                    -midPoint,
                    -newContentSize.Width - _leaderHeight,
                    -midPoint);
            }
            else if (isRight)
            {
                thickness = new Thickness(
                    -newContentSize.Width - _leaderHeight,
                    -midPoint,
                    _leaderHeight,
                    -midPoint);
            }
            else if (isTop)
            {
                thickness = new Thickness(
                    -midPoint,
                    _leaderHeight,
                    -midPoint,
                    -newContentSize.Height - _leaderHeight);
            }
            else if (isBottom)
            {
                // For Bottom with a 200 by 100 box and midPoint 100, the margin is (-100, -115,
                // -100, 15).
                thickness = new Thickness(
                    -midPoint,
                    -newContentSize.Height - _leaderHeight,
                    -(newContentSize.Width - midPoint),
                    _leaderHeight);
            }
            else if (leaderPosition == CalloutLeaderPosition.None)
            {
                // With no leader the box is centred on the anchor.
                thickness = new Thickness(
                    -midPoint,
                    newContentSize.Height * -0.5,
                    -midPoint,
                    newContentSize.Height * -0.5);
            }

            // Apply leader offset thickness
            if (LeaderOffsetY != 0 || LeaderOffsetX != 0)
            {
                // Offsets move the callout opposite to the leader offset: positive X moves it
                // right and positive Y moves it up.
                thickness = new Thickness(
                     thickness.Left + LeaderOffsetX,
                     thickness.Top - LeaderOffsetY,
                     thickness.Right - LeaderOffsetX,
                     thickness.Bottom + LeaderOffsetY);
            }

            Margin = thickness;
        }

        // Triggers visual state to show callout, ensures border redraws after being hidden and message close to edge
        internal void StartShowVisualState()
        {
            // The border is rebuilt here because it may be stale after being hidden.
            VisualStateManager.GoToState(this, "Show", true);
            RebuildBorder();
        }

        internal void StartHideVisualState()
        {
            VisualStateManager.GoToState(this, "Hide", true);
        }

        void IViewOverlay.ArrangeOverlay(ViewOverlayArrangeParameters parameters)
        {
            OnArrangeOverlay(parameters);
        }

        /// <summary>
        /// Arranges a callout whenever it needs to be arranged.
        /// </summary>
        /// <param name="parameters">Parameters for arranging the view overlay.</param>
        protected virtual void OnArrangeOverlay(ViewOverlayArrangeParameters parameters)
        {
            UpdateVisibility(parameters.Visibility);
            UpdateAlignment(parameters.ViewportSize.Width, parameters.ViewportSize.Height, parameters.OverlayAnchor);
        }

        internal void UpdateVisibility(LocationVisibility visibility)
        {
            // Off-screen or behind-globe anchors collapse the callout; other states keep it
            // visible with a matching visual state.
            if (visibility == LocationVisibility.NotOnScreen || visibility == LocationVisibility.HiddenByEarth)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;

                if (_currentVisiblity != visibility)
                {
                    if (visibility == LocationVisibility.HiddenByElevation) VisualStateManager.GoToState(this, "HiddenByElevation", true);
                    else if (visibility == LocationVisibility.Visible || visibility == LocationVisibility.HiddenByBaseSurface) VisualStateManager.GoToState(this, "Visible", true);
                    // Coming back from any non-Visible state rebuilds the border, which may have
                    // been skipped while collapsed.
                    if (_currentVisiblity != LocationVisibility.Visible) RebuildBorder();
                }
            }

            _currentVisiblity = visibility;
        }

        internal void UpdateAlignment(double viewWidth, double viewHeight, Point anchor)
        {
            _lastViewWidth = viewWidth;
            _lastViewHeight = viewHeight;
            _lastAnchor = anchor;
            CheckAlignment();
        }

        /// <summary>
        /// Picks the leader side and edge shifts from the cached view size and anchor, then
        /// rebuilds the border only if something changed.
        /// </summary>
        private void CheckAlignment(bool forceRebuildBorder = false)
        {
            // View size, anchor, and content size should have been set by UpdateAlignment before calling.
            var renderSize = RenderSize;
            // Nothing can be laid out before the control has rendered or a viewport is known, and
            // a collapsed callout is left as is.
            if (renderSize.Width == 0 || renderSize.Height == 0 || _lastViewWidth == 0 || _lastViewHeight == 0 || Visibility == Visibility.Collapsed)
            {
                return;
            }

            CalloutLeaderPosition leaderPosition;
            // A single flag forces that side, and None has no leader; a combination of flags, such
            // as Any, picks the allowed side with the least area off-screen.
            CalloutLeaderPosition innerPosition = LeaderPosition & (CalloutLeaderPosition.Bottom | CalloutLeaderPosition.Left | CalloutLeaderPosition.Top | CalloutLeaderPosition.Right);
            if (innerPosition == CalloutLeaderPosition.Bottom ||
                innerPosition == CalloutLeaderPosition.Left ||
                innerPosition == CalloutLeaderPosition.Right ||
                innerPosition == CalloutLeaderPosition.Top ||
                innerPosition == CalloutLeaderPosition.None)
            {
                leaderPosition = innerPosition;
            }
            else
            {
                // Get area of view that's exceeded by combined bounds of inner + leader for each potential leader position.
                var offLeft = Math.Max(0, renderSize.Height - _lastViewHeight) * renderSize.Width + Math.Max(0, renderSize.Width - (_lastViewWidth - _lastAnchor.X)) * Math.Min(renderSize.Height, _lastViewHeight);
                var offRight = Math.Max(0, renderSize.Height - _lastViewHeight) * renderSize.Width + Math.Max(0, renderSize.Width + _leaderHeight - _lastAnchor.X) * Math.Min(renderSize.Height, _lastViewHeight);
                var offBottom = Math.Max(0, renderSize.Width - _lastViewWidth) * renderSize.Height + Math.Max(0, renderSize.Height + _leaderHeight - _lastAnchor.Y) * Math.Min(renderSize.Width, _lastViewWidth);
                var offTop = Math.Max(0, renderSize.Width - _lastViewWidth) * renderSize.Height + Math.Max(0, renderSize.Height + _leaderHeight - (_lastViewHeight - _lastAnchor.Y)) * Math.Min(renderSize.Width, _lastViewWidth);

                // Choose that that exceeds the border the least, and prefer bottom
                var offscreenAreaMinimum = double.MaxValue;
                leaderPosition = CalloutLeaderPosition.None;
                // Strict less-than checks in the order Bottom, Top, Right, Left mean ties go to
                // the earlier side, so Bottom wins ties.
                if (offBottom < offscreenAreaMinimum && innerPosition.HasFlag(CalloutLeaderPosition.Bottom))
                {
                    offscreenAreaMinimum = offBottom;
                    leaderPosition = CalloutLeaderPosition.Bottom;
                }
                if (offTop < offscreenAreaMinimum && innerPosition.HasFlag(CalloutLeaderPosition.Top))
                {
                    offscreenAreaMinimum = offTop;
                    leaderPosition = CalloutLeaderPosition.Top;
                }
                if (offRight < offscreenAreaMinimum && innerPosition.HasFlag(CalloutLeaderPosition.Right))
                {
                    offscreenAreaMinimum = offRight;
                    leaderPosition = CalloutLeaderPosition.Right;
                }
                if (offLeft < offscreenAreaMinimum && innerPosition.HasFlag(CalloutLeaderPosition.Left))
                {
                    leaderPosition = CalloutLeaderPosition.Left;
                }
            }

            // Short-circuit attempts to rebuild border when nothing meaningful has changed
            var oldShift = _horizontalShift != 0 || _verticalShift != 0;

            // Horizontal Shift
            var offsetX = Math.Max(0, (_lastAnchor.X + renderSize.Width / 2) - _lastViewWidth);
            var advanceX = Math.Max(0, renderSize.Width / 2 - _lastAnchor.X);
            var shiftX = offsetX - advanceX;
            // The horizontal shift applies only to Top and Bottom leaders, and sub-half-pixel
            // shifts are ignored to avoid needless rebuilds.
            var shouldRebuildBorderHorizontally = (leaderPosition == CalloutLeaderPosition.Top || leaderPosition == CalloutLeaderPosition.Bottom) && Math.Abs(shiftX) > 0.5;
            if (shouldRebuildBorderHorizontally)
            {
                // Shift if off-edge
                _horizontalShift = shiftX;
            }
            else
            {
                // Reset horizontal shift
                _horizontalShift = 0;
            }

            // Vertical Shift
            var offsetY = Math.Max(0, _lastAnchor.Y + renderSize.Height / 2 - _lastViewHeight);
            var advanceY = Math.Max(0, renderSize.Height / 2 - _lastAnchor.Y);
            var shiftY = offsetY - advanceY;
            // The vertical shift applies only to Left and Right leaders.
            var shouldRebuildBorderVertically = (leaderPosition == CalloutLeaderPosition.Right || leaderPosition == CalloutLeaderPosition.Left) && Math.Abs(shiftY) > 0.5;
            if (shouldRebuildBorderVertically)
            {
                // Shift if off-edge
                _verticalShift = shiftY;
            }
            else
            {
                // Reset vertical shift
                _verticalShift = 0;
            }

            // Rebuild
            if ((forceRebuildBorder || leaderPosition != _currentPosition) || shouldRebuildBorderHorizontally || shouldRebuildBorderVertically || oldShift)
            {
                _currentPosition = leaderPosition;
                RebuildBorder();
            }
        }
    }
}
