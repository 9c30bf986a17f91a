/*
 * Draws and drives a horizontal two-thumb slider whose selected span is held as pixel offsets from
 * the left edge of an inner bar, so Maximum is simply the bar's pixel width. Resizing recomputes
 * the bar and clamps the span. The mouse handlers use HitTest to decide whether a press grabs one
 * thumb or the whole span, then rebuild the span from the pointer position on each move. Every
 * change of the span goes through the Value setter, which range-checks, repaints and raises
 * ValueChanged. The play-mode methods step the span for an animation: StartPlayMode records anchor
 * offsets that ResetPlay and AdvancePlay later read, so it must run first.
 */
using System; 
using System.Linq; 
using System.ComponentModel; 
using System.Windows.Forms; 
 
using System.Drawing; 
using System.Windows.Forms.Design; 
using ExplorerCore.Properties; 
using ESRI.ArcGISExplorer; 
 
namespace ExplorerCore 
{ 
    /// <summary>
    /// Slider that selects a sub-span of its bar; ValueChanged is marked as the designer's default
    /// event.
    /// </summary>
    [DefaultEvent("ValueChanged")] 
    class RangeTrackBar : UserControl 
    { 
        /// <summary>
        /// Bar is reported by HitTest but starts no drag; only LeftThumb, RightThumb and Range
        /// capture the mouse.
        /// </summary>
        public enum HitArea { None, Range, Bar, LeftThumb, RightThumb }; 
        /// <summary>
        /// Result of HitTest: XOffset is the pointer's horizontal distance from the grabbed
        /// feature's reference point (a thumb's inner edge, or the span's centre for Range), kept
        /// so a drag moves the feature by the pointer's movement instead of snapping it under the
        /// cursor.
        /// </summary>
        public struct HitTestInfo 
        { 
            public HitArea Area; 
            public int XOffset; 
 
            public HitTestInfo(HitArea area, int xOffset) 
            { 
                Area = area; 
                XOffset = xOffset; 
            } 
        } 
 
        #region IContainer 
        IContainer components = null; 
 
        protected override void Dispose(bool disposing) 
        { 
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 
            } 
            base.Dispose(disposing); 
        } 
        #endregion 
 
        #region Constructor and fields 
        /// <summary>
        /// The thumb images are loaded before InitializeComponent because assigning Size there runs
        /// OnSizeChanged, which reads their widths. InitializeComponent also assigns ForeColor
        /// again, so the bar starts with that later colour.
        /// </summary>
        public RangeTrackBar() 
        { 
            _leftThumb = Resources.left_slide; 
            _rightThumb = Resources.right_slide; 
            _leftThumbHot = Resources.left_slide2; 
            _rightThumbHot = Resources.right_slide2; 
 
            ForeColor = SystemColors.ControlLight; 
 
            InitializeComponent(); 
        } 
        #endregion 
        #region Event handlers 
 
        /// <summary>
        /// Everything is drawn offscreen and copied in one call, which together with the empty
        /// OnPaintBackground avoids flicker. Each x position is _barRect.Left plus a _value offset:
        /// the left thumb ends exactly at Begin and the right thumb starts at End, so the span sits
        /// between their inner edges.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) 
        { 
            // Use double-buffering. 
            using (Bitmap bitmap = new Bitmap(Width, Height)) 
            { 
                Graphics g = Graphics.FromImage(bitmap); 
 
                g.Clear(BackColor); 
 
                // The visible groove is the bar rectangle moved 2 px down and widened by 1 px on
                // each side so its border lines frame the bar.
                var barFrame = new Rectangle(_barRect.Left - 1, _barRect.Top + 2, _barRect.Width + 2, _barRect.Height); 
 
                using (Brush barBrush = new SolidBrush(this.ForeColor)) 
                { 
                    g.FillRectangle(barBrush, barFrame); 
                } 
 
                // The span is drawn in the highlight colour while the pointer hovers over it or
                // drags it.
                var rangeHilite = _mouseAction.Area == HitArea.Range ? SystemBrushes.MenuHighlight : SystemBrushes.InactiveCaption; 
                g.FillRectangle(rangeHilite, _barRect.Left + _value.Begin, barFrame.Top, _value.End - _value.Begin, barFrame.Height); 
                // Dark top and left edges with light bottom and right edges give the groove a
                // sunken look.
                g.DrawLine(SystemPens.ActiveBorder, barFrame.Left, barFrame.Top, barFrame.Right, barFrame.Top); 
                g.DrawLine(SystemPens.ActiveBorder, barFrame.Left, barFrame.Top, barFrame.Left, barFrame.Bottom); 
                g.DrawLine(SystemPens.ControlLightLight, barFrame.Left, barFrame.Bottom, barFrame.Right, barFrame.Bottom); 
                g.DrawLine(SystemPens.ControlLightLight, barFrame.Right, barFrame.Top, barFrame.Right, barFrame.Bottom); 
 
                // Both thumbs switch to their hot images when the whole span is hovered or
                // dragged, since that action moves them together.
                g.DrawImage(_mouseAction.Area == HitArea.LeftThumb || _mouseAction.Area == HitArea.Range ? _leftThumbHot : _leftThumb, 
                    _barRect.Left + _value.Begin - _leftThumb.Width, _barRect.Top); 
                g.DrawImage(_mouseAction.Area == HitArea.RightThumb || _mouseAction.Area == HitArea.Range ? _rightThumbHot : _rightThumb, 
                    _barRect.Left + _value.End, _barRect.Top); 
                e.Graphics.DrawImage(bitmap, 0, 0); 
            } 
        } 
 
        /// <summary>
        /// OnPaint fills the whole control with BackColor itself, so skipping the base fill removes
        /// a second paint that would flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) 
        { 
            // Don't paint background 
        } 
        /// <summary>
        /// The bar fills the client width less room for both thumbs and is centred, so the thumbs
        /// can hang off its ends. For example, a 294 px control with 10 px thumbs gives a 274 px
        /// bar starting at x = 10, so Maximum becomes 274. A span of 220..300 after shrinking to
        /// Maximum 200 becomes 200..200.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) 
        { 
            base.OnSizeChanged(e); 
 
            int barWidth; 
 
            barWidth = this.ClientRectangle.Width - _leftThumb.Width - _rightThumb.Width; 
 
            _barRect = new Rectangle((this.ClientRectangle.Width - barWidth) / 2, 1, barWidth, 4); 

            // Pull the range back inside the new bar so later moves stay within [0, Maximum].
            if (_value.End > Maximum && Maximum >= 0) 
                Value = new Range(Math.Min(_value.Begin, Maximum), Maximum); 
        } 
        /// <summary>
        /// Size the control has on creation, before InitializeComponent assigns its own size.
        /// </summary>
        protected override Size DefaultSize { get { return new Size(150, 45); } } 
 
        /// <summary>
        /// Only the left button starts an action. The hit result is stored in _mouseAction so
        /// OnMouseMove knows what is dragged and with what offset; pressing the bar outside the
        /// span records Bar but captures nothing, so it has no effect.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) 
        { 
            if (e.Button != MouseButtons.Left) return; 
 
            _mouseAction = HitTest(e.Location); 
 
            if (_mouseAction.Area == HitArea.LeftThumb || _mouseAction.Area == HitArea.RightThumb || _mouseAction.Area == HitArea.Range) 
                Capture = true; 
 
            base.OnMouseDown(e); 
        } 
 
        /// <summary>
        /// Without capture this only tracks hover, repainting just when the area under the pointer
        /// changes so hot images and highlight follow it. With capture it rebuilds the span from
        /// the pointer position minus the XOffset saved at the press.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) 
        { 
            if (!Capture) 
            { 
                var ha = HitTest(e.Location); 
                if (ha.Area != _mouseAction.Area) 
                { 
                    _mouseAction = ha; 
                    Refresh(); 
                } 
                return; 
            } 
 
            switch (_mouseAction.Area) 
            { 
            case HitArea.LeftThumb: 
            { 
                // Begin follows the pointer but is clamped to [0, End]. Example: bar left 10,
                // Begin 20, press at x 25 gives XOffset -5; moving to x 28 yields 28 + 5 - 10 =
                // 23, so Begin moves by the same 3 px as the pointer.
                int newBegin = Math.Min(Math.Max(e.X - _mouseAction.XOffset - _barRect.Left, 0), _value.End); 
                Value = new Range(newBegin, _value.End); 
                break; 
            } 
            case HitArea.RightThumb: 
            { 
                // End is clamped to [Begin, bar width]; XOffset here is measured from the right
                // thumb's left edge, which is End.
                int newEnd = Math.Max(Math.Min(e.X - _mouseAction.XOffset - _barRect.Left, _barRect.Width), _value.Begin); 
                Value = new Range(_value.Begin, newEnd); 
                break; 
            } 
            case HitArea.Range: 
            { 
                // The width is kept and the centre follows the pointer, clamped so the span stays
                // within the bar. Example: bar left 10, span 20..60 (centre x 50), press at 55
                // gives XOffset 5; moving to 65 gives begin 65 - 5 - 10 - 20 = 30, so the span
                // becomes 30..70.
                var oldw = _value.End - _value.Begin; 
                var begin = Math.Min(Math.Max(0, e.X - _mouseAction.XOffset - _barRect.Left - oldw / 2), _barRect.Width - oldw); 
                Value = new Range(begin, begin + oldw); 
                break; 
            } 
 
            case HitArea.Bar: 
                break; 
            default: 
                break; 
            } 
        } 
 
        /// <summary>
        /// Releasing any button ends the drag and clears the hot state; the next move re-tests
        /// hover.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) 
        { 
            Capture = false; 
            _mouseAction.Area = HitArea.None; 
            Invalidate(); 
        } 
 
        /// <summary>
        /// Clears the hot images and highlight once the pointer leaves the control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) 
        { 
            _mouseAction.Area = HitArea.None; 
            Invalidate(); 
        } 
        #endregion 
 
        #region Public properties and functions 
 
        /// <summary>
        /// Span offsets are pixels, so the largest allowed offset is the current bar width; it
        /// changes on every resize and is negative when the control is narrower than both thumbs.
        /// </summary>
        public int Maximum { get { return _barRect.Width; } } 
 
        /// <summary>
        /// Setting an identical span does nothing and raises no event. Each bound must lie in [0,
        /// Maximum] or ArgumentException is thrown before anything changes; the setter does not
        /// compare Begin with End, so the callers here build spans with Begin &lt;= End. A change
        /// repaints at once and then raises ValueChanged.
        /// </summary>
        public Range Value 
        { 
            get { return _value; } 
            set 
            { 
                if (_value.Begin == value.Begin && value.End == _value.End) 
                    return; 
 
                if (value.Begin < 0 || value.Begin > Maximum || value.End < 0 || value.End > Maximum) 
                    throw new ArgumentException("Value out of range."); 
 
                _value = value; 
                Refresh(); 
 
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); 
            } 
        } 
 
        /// <summary>
        /// True when shifting both ends by amount, of either sign, keeps the whole span inside [0,
        /// Maximum].
        /// </summary>
        public bool CanAdvance(int amount) 
        { 
            return _value.End + amount <= Maximum && _value.Begin + amount >= 0; 
        } 
 
        /// <summary>
        /// Moves the span without changing its width, or does nothing if it would leave the bar.
        /// </summary>
        public void Advance(int amount) 
        { 
            if (CanAdvance(amount)) 
                Value = new Range(_value.Begin + amount, _value.End + amount); 
        } 
 
        /// <summary>
        /// Keeps the width and puts End at Maximum, e.g. span 30..70 with Maximum 200 becomes
        /// 160..200.
        /// </summary>
        public void AdvanceToEnd() 
        { 
            Value = new Range(Maximum - (_value.End - _value.Begin), Maximum); 
        } 
        /// <summary>
        /// Keeps the width and moves Begin to 0.
        /// </summary>
        public void Reset() { Value = new Range(0, _value.End - _value.Begin); } 
 
        /// <summary>
        /// Stores the current span as the anchors that ResetPlay and AdvancePlay read, then sets
        /// the starting span for modes that need one: AnchorBothMoveStart opens Begin to 0,
        /// ClampBothMoveEnd collapses the span onto its Begin. Other modes start from the span as
        /// it is.
        /// </summary>
        public void StartPlayMode(PlayTimeAnimationAnchor mode) 
        { 
            _anchorBegin = _value.Begin; 
            _anchorFinish = _value.End; 
 
            switch (mode) 
            { 
                case PlayTimeAnimationAnchor.AnchorBothMoveStart: 
                    Value = new Range(0, _anchorFinish); 
                    break; 
                case PlayTimeAnimationAnchor.ClampBothMoveEnd: 
                    Value = new Range(_anchorBegin, _anchorBegin); 
                    break; 
            } 
        } 
 
        /// <summary>
        /// Puts the span back to the starting position of the given mode using the anchors from the
        /// last StartPlayMode; NoAnchor instead keeps the current width and moves it to 0.
        /// </summary>
        public void ResetPlay(PlayTimeAnimationAnchor mode) 
        { 
            switch (mode) 
            { 
                case  PlayTimeAnimationAnchor.AnchorStart: 
                case PlayTimeAnimationAnchor.ClampBothMoveEnd: 
                    Value = new Range(_anchorBegin, _anchorBegin); 
                    break; 
                case PlayTimeAnimationAnchor.AnchorEnd: 
                case PlayTimeAnimationAnchor.AnchorBothMoveStart: 
                    Value = new Range(0, _anchorFinish); 
                    break; 
                case PlayTimeAnimationAnchor.AnchorBothMoveEnd: 
                case PlayTimeAnimationAnchor.ClampBothMoveStart: 
                    Value = new Range(_anchorBegin, _anchorFinish); 
                    break; 
                default: 
                    break; 
                case PlayTimeAnimationAnchor.NoAnchor: 
                    Reset(); 
                    break; 
            } 
        } 
 
        /// <summary>
        /// Steps the span by amount according to the mode and returns whether a step was taken, so
        /// a caller can stop playback once false comes back. Outside NoAnchor one end stays on an
        /// anchor and the other moves between two bounds; a step that would overshoot stops at the
        /// bound, and false is returned once the moving end can go no further that way. Example,
        /// AnchorStart with End 190, Maximum 200, amount 25: End becomes 200 and true is returned;
        /// the next call returns false.
        /// </summary>
        public bool AdvancePlay(PlayTimeAnimationAnchor mode, int amount) 
        { 
            bool advanced = false; 
            switch (mode) 
            { 
                // The whole span slides; when a full step does not fit it snaps to the end or
                // start of the bar instead.
                case PlayTimeAnimationAnchor.NoAnchor: 
                    if (CanAdvance(amount)) 
                    { 
                        advanced = true; 
                        Value = new Range(_value.Begin + amount, _value.End + amount); 
                    } 
                    else if (amount > 0 && Value.End < Maximum) 
                    { 
                        advanced = true; 
                        AdvanceToEnd(); 
                    } 
                    else if (amount < 0 && Value.Begin > 0) 
                    { 
                        advanced = true; 
                        Reset(); 
                    } 
                    break; 
 
                // Begin stays at the anchor while End grows toward Maximum, or shrinks back toward
                // the anchor for a negative amount.
                case PlayTimeAnimationAnchor.AnchorStart: 
                    if (amount > 0) 
                    { 
                        if (_value.End + amount <= Maximum) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End < Maximum) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, Maximum); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.End + amount >= _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End > _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorBegin); 
                        } 
                    } 
                    break; 
 
                // End stays at the finish anchor while Begin moves between 0 and that anchor.
                case PlayTimeAnimationAnchor.AnchorEnd: 
                    if (amount > 0) 
                    { 
                        if (_value.Begin + amount <= _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin < _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorFinish, _anchorFinish); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.Begin + amount >= 0) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin > 0) 
                        { 
                            advanced = true; 
                            Value = new Range(0, _anchorFinish); 
                        } 
                    } 
                    break; 
 
                // End stays at the finish anchor and Begin, opened to 0 by StartPlayMode, moves
                // between 0 and the begin anchor.
                case PlayTimeAnimationAnchor.AnchorBothMoveStart: 
                    if (amount > 0) 
                    { 
                        if (_value.Begin + amount <= _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin < _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorFinish); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.Begin + amount >= 0) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin > 0) 
                        { 
                            advanced = true; 
                            Value = new Range(0, _anchorFinish); 
                        } 
                    } 
                    break; 
 
                // Begin stays at its anchor and End moves between the finish anchor and Maximum.
                case PlayTimeAnimationAnchor.AnchorBothMoveEnd: 
                    if (amount > 0) 
                    { 
                        if (_value.End + amount <= Maximum) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End < Maximum) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, Maximum); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.End + amount >= _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End > _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorFinish); 
                        } 
                    } 
                    break; 
 
                // End stays at the finish anchor and Begin moves between the two anchors.
                case PlayTimeAnimationAnchor.ClampBothMoveStart: 
                    if (amount > 0) 
                    { 
                        if (_value.Begin + amount <= _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin < _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorFinish, _anchorFinish); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.Begin + amount >= _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_value.Begin + amount, _anchorFinish); 
                        } 
                        else if (_value.Begin > _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorFinish); 
                        } 
                    } 
                    break; 
 
                // Begin stays at its anchor and End, collapsed onto it by StartPlayMode, moves
                // between the two anchors.
                case PlayTimeAnimationAnchor.ClampBothMoveEnd: 
                    if (amount > 0) 
                    { 
                        if (_value.End + amount <= _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End < _anchorFinish) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorFinish); 
                        } 
                    } 
                    else 
                    { 
                        if (_value.End + amount >= _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _value.End + amount); 
                        } 
                        else if (_value.End > _anchorBegin) 
                        { 
                            advanced = true; 
                            Value = new Range(_anchorBegin, _anchorBegin); 
                        } 
                    } 
                    break; 
            } 
            return advanced; 
        } 
        #endregion 
 
        #region Internal methods 
        /// <summary>
        /// Tests areas in priority order and returns the first match. The upper half of either
        /// thumb grabs the whole span and the rest of a thumb grabs just that thumb; when Begin
        /// equals End a 6 px strip centred there also grabs the span, so a zero-width span can
        /// still be dragged. Then come the span itself (top two-thirds of the thumb height) and the
        /// bar. Range offsets are measured from the span's centre, thumb offsets from the thumb's
        /// inner edge, matching what OnMouseMove subtracts.
        /// </summary>
        HitTestInfo HitTest(Point pt) 
        { 
            var rc = new Rectangle(_barRect.Left + _value.Begin - _leftThumb.Width, _barRect.Top, _leftThumb.Width, _leftThumb.Height / 2); 
            if (rc.Contains(pt)) 
                return new HitTestInfo(HitArea.Range, pt.X - ((_barRect.Left + _value.Begin + _barRect.Left + _value.End) / 2)); 
 
            rc = new Rectangle(_barRect.Left + _value.End, _barRect.Top, _rightThumb.Width, _rightThumb.Height / 2); 
            if (rc.Contains(pt)) 
                return new HitTestInfo(HitArea.Range, pt.X - ((_barRect.Left + _value.Begin + _barRect.Left + _value.End) / 2)); 
 
            // Hit test the line of doom. 
            if (_value.Begin == _value.End) 
            { 
                rc = new Rectangle(_barRect.Left + _value.Begin - 3, _barRect.Top, 6, _leftThumb.Height); 
                if (rc.Contains(pt)) 
                    return new HitTestInfo(HitArea.Range, pt.X - ((rc.Left + rc.Right) / 2)); 
            } 
 
            rc = new Rectangle(_barRect.Left + _value.Begin - _leftThumb.Width, _barRect.Top, _leftThumb.Width, _leftThumb.Height); 
            if (rc.Contains(pt)) 
                return new HitTestInfo(HitArea.LeftThumb, (pt.X - rc.Right)); 
 
            rc = new Rectangle(_barRect.Left + _value.End, _barRect.Top, _rightThumb.Width, _rightThumb.Height); 
            if (rc.Contains(pt)) 
                return new HitTestInfo(HitArea.RightThumb, (pt.X - rc.Left)); 
 
            rc = new Rectangle(_barRect.Left + _value.Begin, _barRect.Top, _value.End - _value.Begin, 2 * _leftThumb.Height / 3); 
            if (rc.Contains(pt)) 
                return new HitTestInfo(HitArea.Range, (pt.X - ((rc.Left + rc.Right) / 2))); 
 
            if (_barRect.Contains(pt)) 
                return new HitTestInfo(HitArea.Bar, (pt.X - ((_barRect.Left + _barRect.Right) / 2))); 
 
            return new HitTestInfo(HitArea.None, 0); 
        } 
        #endregion 
 
        #region Internal data 
        /// <summary>
        /// Span as pixel offsets from _barRect.Left, checked against [0, Maximum] on every set.
        /// </summary>
        Range _value = new Range(); 
        /// <summary>
        /// Span recorded by StartPlayMode; the play methods hold one end on these values.
        /// </summary>
        int _anchorBegin; 
        int _anchorFinish; 
        /// <summary>
        /// Inner bar in client coordinates, rebuilt on every resize; its width is Maximum.
        /// </summary>
        Rectangle _barRect; 
        Image _leftThumb; 
        Image _leftThumbHot; 
        Image _rightThumb; 
        Image _rightThumbHot; 
        /// <summary>
        /// Area under the pointer while hovering, or the area and offset grabbed at the press while
        /// capturing; painting reads it to pick hot images.
        /// </summary>
        HitTestInfo _mouseAction; 
        #endregion 
 
        #region Component Designer generated code 
        /// <summary>
        /// Sets the size to 294 by 43, which runs OnSizeChanged and lays out the bar, and sets
        /// ForeColor, the colour OnPaint fills the groove with.
        /// </summary>
        private void InitializeComponent() 
        { 
            this.SuspendLayout(); 
            // 
            // RangeSliderControl 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.AutoSize = true; 
            this.ForeColor = System.Drawing.SystemColors.InactiveCaption; 
            this.Name = "RangeSliderControl"; 
            this.Size = new System.Drawing.Size(294, 43); 
            this.ResumeLayout(false); 
        } 
        #endregion 
 
        #region Events 
        /// <summary>
        /// Raised after each actual change of Value, once the control has repainted.
        /// </summary>
        public event EventHandler ValueChanged; 
        #endregion 
    } 
} 
