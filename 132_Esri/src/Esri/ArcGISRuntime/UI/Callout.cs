/*
 * Lays out a callout view: wraps one content view in a FrameLayout, draws a rounded frame with a
 * leader pointer as its background, and positions it so the leader tip sits on a screen anchor
 * point. Property setters and style changes only set _hasChanged and request layout; the work
 * happens in Update, which remeasures and rebuilds the border when flagged, then offsets the view.
 * OffsetCallout calls UpdateAlignment, which may choose a different leader side and set
 * _hasChanged again; Update then runs once more so padding and border match the new side before
 * the final Layout. The style's PropertyChanged is followed through a listener hooked while the
 * view is attached to a window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using PointF = Android.Graphics.PointF;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>Manages the appearance and layout of callouts</summary>   
    internal sealed class Callout : FrameLayout
    {
        /// <summary>Initializes a new instance of the <see cref="Callout" /> class.</summary>
        internal Callout(Context context)
            : base(context)
        {
            CalloutStyle = new CalloutStyle();
            // Every touch on the callout is marked handled, so touches on it are consumed here
            // rather than passed further.
            Touch += (s, e) => { e.Handled = true; };
        }

        #region public members

        internal CalloutStyle CalloutStyle
        {
            get { return _calloutStyle; }
            set
            {
                // A null style is rejected before any listener state is touched, so the old style
                // stays hooked.
                if (value == null)
                {
                    throw new ArgumentNullException("CalloutStyle");
                }

                lock (_thisLock)
                {
                    // Unhooking must come before the assignment, because the detach action removes
                    // the handler from whatever _calloutStyle holds at that moment; hooking after
                    // it subscribes to the new style. The lock is shared with attach and detach so
                    // these swaps do not interleave.
                    UnhookStyleChangeHandler();
                    _calloutStyle = value;
                    HookStyleChangeHandler();
                }

                CalloutChanged();
            }
        }

        internal View Content
        {
            get { return _contentView; }
            set
            {
                // The old content view is removed from the layout first so it does not remain a
                // child next to the new one.
                if (_contentView != null)
                {
                    RemoveView(_contentView);
                    _contentView = null;
                }

                _contentView = value;
                if (_contentView != null)
                {
                    // Max width resets to 0, meaning no limit, for each new content; only a
                    // CalloutDefinitionView sets it and the leader offsets. Its max width is
                    // truncated to an int and then multiplied by GeoView.GetScaleFactor(), e.g.
                    // 200.7 becomes 200 and, at factor 2.5, 500 pixels. Other views leave the
                    // leader offsets as they were.
                    _contentMaxWidth = 0;
                    var calloutDefinitionView = _contentView as CalloutDefinitionView;
                    if (calloutDefinitionView != null)
                    {
                        var maxWidth = (int)calloutDefinitionView.CalloutDefinition.MaxWidth;
                        if (maxWidth > 0)
                        {
                            _contentMaxWidth = (int)System.Math.Round(maxWidth * GeoView.GetScaleFactor());
                        }
                        _leaderOffsetX = calloutDefinitionView.CalloutDefinition.LeaderOffsetX;
                        _leaderOffsetY = calloutDefinitionView.CalloutDefinition.LeaderOffsetY;
                    }

                    // Wrap-content and centered, so the AtMost specs in MeasureFrame decide the
                    // content size and the frame padding leaves room for border and leader around
                    // it.
                    var layoutParams = new Android.Widget.FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                    {
                        Gravity = GravityFlags.Center
                    };
                    AddView(_contentView, layoutParams);
                }

                CalloutChanged();
            }
        }

        internal int ContentMaxWidth
        {
            get { return _contentMaxWidth; }
            set
            {
                _contentMaxWidth = value;
                CalloutChanged();
            }
        }

        internal MapPoint AnchorLocation
        {
            get { return _anchorLocation; }
            set 
            { 
                _anchorLocation = value;
                CalloutChanged();
            }
        }

        internal double LeaderOffsetX
        {
            get { return _leaderOffsetX; }
            set { 
                _leaderOffsetX = value;
                CalloutChanged();
            }
        }
        internal double LeaderOffsetY
        {
            get { return _leaderOffsetY; }
            set {
                _leaderOffsetY = value;
                CalloutChanged();
            }
        }

        #endregion

        #region private members

        private CalloutStyle _calloutStyle;
        private View _contentView = null;
        private MapPoint _anchorLocation;
        private object _thisLock = new object();
        /// <summary>
        /// Leader tip in frame-local coordinates, set by BuildBorder; starts at (0,0) and keeps its
        /// last value when BuildBorder draws no leader.
        /// </summary>
        private PointF _currentAnchorPosition = new PointF(0, 0);
        /// <summary>
        /// The leader side in use, chosen by UpdateAlignment from the style; padding, border and
        /// leader offsets all follow this rather than the style value directly.
        /// </summary>
        private CalloutLeaderPosition _currentLeaderPosition;
        private double _leaderOffsetX;
        private double _leaderOffsetY;
        private int _contentMaxWidth = 0;
        /// <summary>
        /// Starts as Visible, so a first call with Visible leaves the background alpha unchanged.
        /// </summary>
        private LocationVisibility _currentVisiblity = LocationVisibility.Visible;
        /// <summary>
        /// Set by any change that needs remeasuring or a new border; cleared only in Update after
        /// MeasureFrame and BuildBorder run.
        /// </summary>
        private bool _hasChanged = false;
               
        private WeakEventListener<Callout, object, PropertyChangedEventArgs> _calloutStyleWeakEventListener;

        private void HookStyleChangeHandler()
        {
            // Subscribes only when no listener exists, so repeated attaches or style sets add no
            // duplicate handler.
            if (_calloutStyleWeakEventListener == null)
            {
                _calloutStyleWeakEventListener = new WeakEventListener<Callout, object, PropertyChangedEventArgs>(this)
                {
                    OnEventAction = (instance, source, eventArgs) => CalloutStyle_PropertyChanged(source, eventArgs),
                    OnDetachAction = (instance, weakEventListener) => _calloutStyle.PropertyChanged -= weakEventListener.OnEvent
                };

                _calloutStyle.PropertyChanged += _calloutStyleWeakEventListener.OnEvent;
            }
        }

        private void UnhookStyleChangeHandler()
        {
            if (_calloutStyleWeakEventListener != null)
            {
                _calloutStyleWeakEventListener.Detach();
                _calloutStyleWeakEventListener = null;
            }
        }

        protected override void OnAttachedToWindow()
        {
            lock (_thisLock)
            {
                HookStyleChangeHandler();
            }
            base.OnAttachedToWindow();
        }

        protected override void OnDetachedFromWindow()
        {
            lock (_thisLock)
            {
                UnhookStyleChangeHandler();
            }
            base.OnDetachedFromWindow();
        }

        private void CalloutStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CalloutChanged();
        }

        /// <summary>
        /// Layout is requested only while visible; a hidden callout keeps _hasChanged set and is
        /// rebuilt on its next Update.
        /// </summary>
        private void CalloutChanged()
        {            
            _hasChanged = true;

            if (Visibility == ViewStates.Visible)
            {
                RequestLayout();
            }
        }

        /// <summary>Updates the location of the <see cref="Callout" />. Intended for internal use.</summary>        
        internal void Update(Size surfaceSize, Size maxCalloutSize, PointF anchorPosition, bool isInUpdate = false)
        {
            // MeasureFrame must run before BuildBorder, which reads MeasuredWidth and
            // MeasuredHeight to size the frame path.
            if (_hasChanged)
            {
                MeasureFrame(maxCalloutSize.Width, maxCalloutSize.Height);
                BuildBorder();
                _hasChanged = false;
            }

            // Offsetting runs on every Update, even without changes, because the anchor moves with
            // the map.
            OffsetCallout(surfaceSize.Width, surfaceSize.Height, anchorPosition);

            // If UpdateAlignment switched the leader side, one more pass remeasures, rebuilds the
            // border and lays out for the new side; isInUpdate stops any further recursion.
            if (_hasChanged && !isInUpdate)
            {
                Update(surfaceSize, maxCalloutSize, anchorPosition, true);
            }
        }

        private void MeasureFrame(int maxWidth, int maxHeight)
        {
            // Style sizes are multiplied by GeoView.GetScaleFactor() and rounded to whole pixels
            // before use.
            var scaleToMatch = GeoView.GetScaleFactor();
            var borderRadiusPx = (int)System.Math.Round(CalloutStyle.CornerRadius * scaleToMatch);
            var borderWidthPx = (int)System.Math.Round(CalloutStyle.BorderWidth * scaleToMatch);
            var leaderHeightPx = (int)System.Math.Round(CalloutStyle.LeaderHeight * scaleToMatch);
            var radiusPlusBorderPixels = borderRadiusPx + borderWidthPx;
            // Each side gets corner radius plus border width, with the leader height added on the
            // leader's side; e.g. radius 10, border 2, leader 8 at factor 1 with a Bottom leader
            // gives padding 12, 12, 12, 20.
            SetPadding(
                _currentLeaderPosition == CalloutLeaderPosition.Left ? leaderHeightPx + radiusPlusBorderPixels : radiusPlusBorderPixels,
                _currentLeaderPosition == CalloutLeaderPosition.Top ? leaderHeightPx + radiusPlusBorderPixels : radiusPlusBorderPixels,
                _currentLeaderPosition == CalloutLeaderPosition.Right ? leaderHeightPx + radiusPlusBorderPixels : radiusPlusBorderPixels,
                _currentLeaderPosition == CalloutLeaderPosition.Bottom ? leaderHeightPx + radiusPlusBorderPixels : radiusPlusBorderPixels
            );

            // Three leader heights are taken off the available space, e.g. 1000 wide with a leader
            // of 8 pixels leaves 976; then a smaller positive style max width and a smaller
            // positive content max width each narrow it further. The style max width is used
            // unscaled, while ContentMaxWidth was already scaled.
            maxWidth -= 3 * leaderHeightPx;
            maxHeight -= 3 * leaderHeightPx;

            if (CalloutStyle.MaxWidth > 0 && CalloutStyle.MaxWidth < maxWidth)
            {
                maxWidth = (int)CalloutStyle.MaxWidth;
            }

            if (ContentMaxWidth > 0 && ContentMaxWidth < maxWidth)
            {
                maxWidth = ContentMaxWidth;
            }

            var contentSize = new Size(0, 0);
            if (_contentView != null)
            {
                // AtMost lets the content choose any size up to the limits; the frame is then
                // measured exactly to content plus padding.
                _contentView.Measure(
                    Android.Views.View.MeasureSpec.MakeMeasureSpec(maxWidth, Android.Views.MeasureSpecMode.AtMost),
                    Android.Views.View.MeasureSpec.MakeMeasureSpec(maxHeight, Android.Views.MeasureSpecMode.AtMost));
                contentSize.Width = _contentView.MeasuredWidth;
                contentSize.Height = _contentView.MeasuredHeight;
            }

            var measuredWidth = contentSize.Width + PaddingLeft + PaddingRight;
            var measuredHeight = contentSize.Height + PaddingTop + PaddingBottom;

            Measure(
                Android.Views.View.MeasureSpec.MakeMeasureSpec(measuredWidth, Android.Views.MeasureSpecMode.Exactly),
                Android.Views.View.MeasureSpec.MakeMeasureSpec(measuredHeight, Android.Views.MeasureSpecMode.Exactly));
        }

        private void BuildBorder()
        {
            var frameSize = new Size(MeasuredWidth, MeasuredHeight);            
            // Nothing is drawn until the view has been measured, leaving any previous background
            // in place.
            if (frameSize.Width <= 0 || frameSize.Height <= 0)
            {
                return;
            }

            var scaleToMatch = GeoView.GetScaleFactor();
            var borderRadiusPx = (int)System.Math.Round(CalloutStyle.CornerRadius * scaleToMatch);
            var borderRadius2Px = borderRadiusPx*2;
            var borderWidthPx = (int)System.Math.Round(CalloutStyle.BorderWidth * scaleToMatch);
            // The frame is inset by half the border width because a stroke is centered on its
            // path, so the full border stays inside the view.
            var borderWidth2Px = borderWidthPx * 0.5f;                                    
            var leaderHeightPx = (int)System.Math.Round(CalloutStyle.LeaderHeight * scaleToMatch);
            var leaderWidthPx = (int)System.Math.Round(CalloutStyle.LeaderWidth * scaleToMatch);

            float halfBorder = borderWidth2Px;
            // Position of the leader along its side: half the width for Top and Bottom, half the
            // height for Left and Right.
            var horizontalCenter = frameSize.Width / 2;

            float left = halfBorder;
            float top = halfBorder;
            float right = frameSize.Width - halfBorder;
            float bottom = frameSize.Height - halfBorder;

            // Each single side shrinks the frame rectangle by the leader height on that side and
            // jumps to the None case to draw; the listed combined values and any other value
            // return without changing the background.
            switch (_currentLeaderPosition)
            {
                case CalloutLeaderPosition.Bottom:
                    bottom -= leaderHeightPx;
                    goto case CalloutLeaderPosition.None;
                case CalloutLeaderPosition.Right:
                    horizontalCenter = frameSize.Height / 2;
                    right -= leaderHeightPx;
                    goto case CalloutLeaderPosition.None;
                case CalloutLeaderPosition.Top:
                    top += leaderHeightPx;
                    goto case CalloutLeaderPosition.None;
                case CalloutLeaderPosition.Left:
                    horizontalCenter = frameSize.Height / 2;
                    left += leaderHeightPx;
                    goto case CalloutLeaderPosition.None;
                case CalloutLeaderPosition.Bottom | CalloutLeaderPosition.Left:
                case CalloutLeaderPosition.Bottom | CalloutLeaderPosition.Top:
                case CalloutLeaderPosition.Left | CalloutLeaderPosition.Top:
                case CalloutLeaderPosition.Bottom | CalloutLeaderPosition.Left | CalloutLeaderPosition.Top:
                    return;

                case CalloutLeaderPosition.None:
                    // Generate frame path
                    var framePath = new Path();
                    
                    // Top-left corner
                    framePath.MoveTo(left, top + borderRadiusPx);
                    // Android arc angles are in degrees clockwise from the positive x-axis; 180
                    // plus 90 draws the top-left corner, and the path continues clockwise with
                    // corners starting at 270, 0 and 90.
                    framePath.ArcTo(new RectF(left, top, left + borderRadius2Px, top + borderRadius2Px), 180, 90);

                    // Top side
                    if (_currentLeaderPosition == CalloutLeaderPosition.Top) {
                        // The tip sits border-width from the view edge: with border 2 and leader
                        // 8, top = 1 + 8 = 9 and tip y = 9 - 8 + 1 = 2. The leader is a triangle
                        // leaderWidth wide at its base, centered on horizontalCenter.
                        _currentAnchorPosition = new PointF(horizontalCenter, top - leaderHeightPx + halfBorder);
                        framePath.LineTo(horizontalCenter - leaderWidthPx * 0.5f, top);
                        framePath.LineTo(horizontalCenter, top - leaderHeightPx + halfBorder);
                        framePath.LineTo(horizontalCenter + leaderWidthPx * 0.5f, top);
                    }

                    // Top-right corner
                    framePath.LineTo(right - borderRadiusPx, top);
                    framePath.ArcTo(new RectF(right - borderRadius2Px, top, right, top + borderRadius2Px), 270, 90);

                    // Right side
                    if (_currentLeaderPosition == CalloutLeaderPosition.Right)
                    {
                        // Same construction on the right side: the frame edge is pulled in by the
                        // leader height and the tip lies half a border inside the outer edge.
                        _currentAnchorPosition = new PointF(right + leaderHeightPx - halfBorder, horizontalCenter);
                        framePath.LineTo(right, horizontalCenter - leaderWidthPx * 0.5f);
                        framePath.LineTo(right + leaderHeightPx - halfBorder, horizontalCenter);
                        framePath.LineTo(right, horizontalCenter + leaderWidthPx * 0.5f);
                    }

                    // Bottom-right corner
                    framePath.LineTo(right, bottom - borderRadiusPx);
                    framePath.ArcTo(new RectF(right - borderRadius2Px, bottom - borderRadius2Px, right, bottom), 0, 90);

                    // Bottom
                    if (_currentLeaderPosition == CalloutLeaderPosition.Bottom)
                    {
                        // Points run right to left here because the path is traced clockwise along
                        // the bottom edge.
                        _currentAnchorPosition = new PointF(horizontalCenter, bottom + leaderHeightPx - halfBorder);
                        framePath.LineTo(horizontalCenter + leaderWidthPx * 0.5f, bottom);
                        framePath.LineTo(horizontalCenter, bottom + leaderHeightPx - halfBorder);
                        framePath.LineTo(horizontalCenter - leaderWidthPx * 0.5f, bottom);
                    }

                    // Bottom-left corner
                    framePath.LineTo(left + borderRadiusPx, bottom);
                    framePath.ArcTo(new RectF(left, bottom - borderRadius2Px, left + borderRadius2Px, bottom), 90, 90);

                    // Left side
                    if (_currentLeaderPosition == CalloutLeaderPosition.Left)
                    {
                        _currentAnchorPosition = new PointF(left - leaderHeightPx + halfBorder, horizontalCenter);
                        framePath.LineTo(left, horizontalCenter + leaderWidthPx * 0.5f);
                        framePath.LineTo(left - leaderHeightPx + halfBorder, horizontalCenter);
                        framePath.LineTo(left, horizontalCenter - leaderWidthPx * 0.5f);
                    }

                    framePath.Close();

                    // build shape
                    var frameShape = new PathShape(framePath, frameSize.Width, frameSize.Height);

                    // build drawable
                    var fillColor = CalloutStyle.BackgroundColor;
                    var borderColor = CalloutStyle.BorderColor;
                    // Style colors are packed into Android ARGB ints; the pixel border width
                    // drives the stroke in CalloutFrameDrawable.
                    Background = new CalloutFrameDrawable(frameShape, Android.Graphics.Color.Argb(fillColor.A, fillColor.R, fillColor.G, fillColor.B), Android.Graphics.Color.Argb(borderColor.A, borderColor.R, borderColor.G, borderColor.B), borderWidthPx);
                    break;

                default:
                    return;
            }
        }

        private void OffsetCallout(int surfaceWidth, int surfaceHeight, PointF anchorPosition)
        {
            var scaleToMatch = GeoView.GetScaleFactor();
            var anchorX = 0;
            var anchorY = 0;
            // The offset moves the frame's top-left so its stored leader tip lands on the anchor,
            // e.g. anchor (300, 400) with tip (50, 120) gives (250, 280); a null anchor uses (0,
            // 0).
            if (anchorPosition != null)
            {
                anchorX = (int)(anchorPosition.X - _currentAnchorPosition.X);
                anchorY = (int)(anchorPosition.Y - _currentAnchorPosition.Y);
            }

            OffsetLeftAndRight(anchorX);
            OffsetTopAndBottom(anchorY);
            UpdateAlignment(surfaceWidth, surfaceHeight, anchorPosition);

            // When UpdateAlignment has just changed the side, Layout is skipped here and left to
            // the second Update pass, which measures for the new side first.
            if (!_hasChanged)
            {
                // Offsets are scaled to pixels; X is negated for a Right leader and Y for a Top
                // leader, and Y is subtracted in Layout. So LeaderOffsetY 10 at factor 1 moves a
                // Bottom-leader callout up 10 pixels and a Top-leader one down 10.
                var leaderX = (int)System.Math.Round(LeaderOffsetX * scaleToMatch);
                if (_currentLeaderPosition == CalloutLeaderPosition.Right)
                {
                    leaderX = -leaderX;
                }
                var leaderY = (int)System.Math.Round(LeaderOffsetY * scaleToMatch);
                if (_currentLeaderPosition == CalloutLeaderPosition.Top)
                {
                    leaderY = -leaderY;
                }

                Layout(anchorX + leaderX, anchorY - leaderY, anchorX + MeasuredWidth + leaderX, anchorY + MeasuredHeight - leaderY);
            }
        }

        internal void UpdateVisibility(LocationVisibility visibility)
        {
            // NotOnScreen and HiddenByEarth remove the view from layout entirely; all other states
            // show it.
            if (visibility == LocationVisibility.NotOnScreen || visibility == LocationVisibility.HiddenByEarth)
            {
                Visibility = ViewStates.Gone;
                return;
            }
            
            Visibility = ViewStates.Visible;
            // Alpha is set only when the state differs from the last one: 76 of 255, about 30%
            // opacity, for HiddenByElevation, and the style's background alpha for Visible or
            // HiddenByBaseSurface.
            if (_currentVisiblity != visibility)
            {
                if (visibility == LocationVisibility.HiddenByElevation)
                {
                    Background?.SetAlpha(76);
                }
                else if (visibility == LocationVisibility.Visible || visibility == LocationVisibility.HiddenByBaseSurface)
                {
                    Background?.SetAlpha(CalloutStyle.BackgroundColor.A);
                }

                _currentVisiblity = visibility;
            }
        }

        internal void UpdateAlignment(double viewWidth, double viewHeight, PointF anchor)
        {            
            var frameSize = new Size(MeasuredWidth, MeasuredHeight);            
            // Alignment is left unchanged until both the frame and the surface have a size and the
            // view is not Gone.
            if (frameSize.Width == 0 || frameSize.Height == 0 || viewWidth == 0 || viewHeight == 0 || Visibility == ViewStates.Gone)
                return;

            var alignment = CalloutStyle.LeaderPosition;
            // Single sides and None are used as given; a combined flag value selects one side that
            // fits around the anchor.
            if (alignment != CalloutLeaderPosition.Bottom && alignment != CalloutLeaderPosition.Left &&
                alignment != CalloutLeaderPosition.Right && alignment != CalloutLeaderPosition.Top
                && alignment != CalloutLeaderPosition.None)
            {
                var leftSpace = viewWidth - anchor.X > frameSize.Width * 0.5 && alignment.HasFlag(CalloutLeaderPosition.Left); // (0.5) centered anchor
                var rightSpace = anchor.X > frameSize.Width * 0.5 && alignment.HasFlag(CalloutLeaderPosition.Right); // (0.5) centered anchor
                // LeaderHeight is used unscaled here. Example with Bottom|Top, frame height 100,
                // leader 8 and view height 800: an anchor at y 150 passes topSpace (150 > 108), so
                // the leader goes Bottom; at y 50 that fails, and botSpace (50 < 692) gives Top.
                var topSpace = anchor.Y > frameSize.Height + CalloutStyle.LeaderHeight && alignment.HasFlag(CalloutLeaderPosition.Bottom);
                var botSpace = anchor.Y < viewHeight - frameSize.Height - CalloutStyle.LeaderHeight && alignment.HasFlag(CalloutLeaderPosition.Top);

                if (topSpace &&
                    (rightSpace || !alignment.HasFlag(CalloutLeaderPosition.Right)) &&
                    (leftSpace || !alignment.HasFlag(CalloutLeaderPosition.Left)))
                {
                    alignment = CalloutLeaderPosition.Bottom;
                }
                else if (botSpace &&
                    (rightSpace || !alignment.HasFlag(CalloutLeaderPosition.Right)) &&
                    (leftSpace || !alignment.HasFlag(CalloutLeaderPosition.Left)))
                {
                    alignment = CalloutLeaderPosition.Top;
                }
                else if (rightSpace)
                {
                    alignment = CalloutLeaderPosition.Right;
                }
                else if (leftSpace)
                {
                    alignment = CalloutLeaderPosition.Left;
                }
                else
                {
                    // When no allowed side fits, Bottom is used.
                    alignment = CalloutLeaderPosition.Bottom;
                }
            }

            // A new side flags a rebuild, which Update acts on in its second pass.
            if (alignment != _currentLeaderPosition)
            {
                _currentLeaderPosition = alignment;
                _hasChanged = true;
            }
        }

        #endregion
    }
}
