using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Defines how widgets should be implemented
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class MapWidget
    {
        /// <summary>
        /// New widgets start visible.
        /// </summary>
        private bool m_visible = true;
        private WidgetMap m_map;

        /// <summary>
        /// Mouse move is received by default, while mouse down and mouse up start disabled.
        /// </summary>
        private bool m_canReceiveMouseMove = true;
        private bool m_focused;
        private bool m_canReceiveMouseDown;
        private bool m_canReceiveMouseUp;        

        /// <summary>
        /// -1 marks the factor as not yet measured. It is measured on the first read while a map is
        /// set and reused after that.
        /// </summary>
        private double m_pixelResolutionFactor = -1;

        /// <summary>
        /// Creates new instance of <see cref="MapWidget"/> widget
        /// </summary>
        public MapWidget()
        {
        }

        /// <summary>
        /// Get's current PixelResolutionFactor of the device if widget is inside of a Map control
        /// </summary>
        protected double PixelResolutionFactor 
        {
            get
            {
                // Without a map the factor is 1 and nothing is cached, so a later read with a map
                // still measures the real DPI.
                if (Map == null)
                    return 1;

                if (m_pixelResolutionFactor == -1)
                {
                    using (System.Drawing.Graphics graphics = Map.CreateGraphics())
                    {
                        // 96 DPI is the baseline, so a 96 DPI screen gives 1.0 and a 192 DPI
                        // screen gives 2.0. Multiply pixel sizes by this factor to keep them the
                        // same physical size.
                        m_pixelResolutionFactor = graphics.DpiX / 96.0;
                    }
                }
                return m_pixelResolutionFactor;
            }
        }

        /// <summary>
        /// Gets or sets whether the widget can receive MouseDown event
        /// </summary>
        protected internal bool CanReceiveMouseDown
        {
            get
            {
                return m_canReceiveMouseDown;
            }
            set
            {
                m_canReceiveMouseDown = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the widget can receive MouseUp event
        /// </summary>
        protected internal bool CanReceiveMouseUp
        {
            get
            {
                return m_canReceiveMouseUp;
            }
            set
            {
                m_canReceiveMouseUp = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the widget can receive MouseMove event
        /// </summary>
        protected internal bool CanReceiveMouseMove
        {
            get
            {
                return m_canReceiveMouseMove;
            }
            set
            {
                m_canReceiveMouseMove = value;
            }
        }


        /// <summary>
        /// This is the area the widget occupies in the map's client coordinates. Invalidate() and
        /// visibility changes redraw it.
        /// </summary>
        internal abstract Rectangle Rectangle { get; }
        
        /// <summary>
        /// Gets or Sets visibility of the widget
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_visible;
            }
            set
            {
                // An unchanged value returns early, so it raises no event and causes no redraw.
                if ( m_visible == value)
                    return;
                m_visible = value;

                OnVisibleChanged();
            }
        }

        /// <summary>
        /// Gets fired when Visible property changes
        /// </summary>
        protected virtual void OnVisibleChanged()
        {
            // This redraws the widget's area on both show and hide, so the map repaints with or
            // without it.
            Invalidate(Rectangle);
        }

        /// <summary>
        /// Gets or sets current focus status of the widget
        /// </summary>
        public bool Focused
        {
            get
            {
                return m_focused;
            }
            set
            {
                if ( m_focused == value )
                    return;

                if (value)
                {
                    // Without a map there are no other widgets to clear, so this widget just
                    // becomes focused.
                    if (m_map != null)
                    {
                        // This clears every other focused widget on the map so that only one holds
                        // focus. Each cleared widget raises LostFocus before this one raises
                        // GotFocus. This widget is never cleared here, because the check above has
                        // already returned if it was focused.
                        for (int i = 0; i < m_map.ToolWidgets.Count; i++)
                        {
                            if (m_map.ToolWidgets[i].Focused)
                            {
                                m_map.ToolWidgets[i].Focused = false;

                            }
                        }
                    }

                    // The flag is set before OnGotFocus so that handlers already see Focused as
                    // true.
                    m_focused = true;

                    OnGotFocus(EventArgs.Empty);
                }
                else
                {
                    m_focused = false;
                    OnLostFocus(EventArgs.Empty);
                }

            }
        }

        /// <summary>
        /// Sets the widget current focus
        /// </summary>
        public void Focus()
        {
            Focused = true;
        }

        /// <summary>
        /// Occures when the widget gets focus
        /// </summary>
        public event EventHandler GotFocus;

        /// <summary>
        /// Gets fired when Focused property changes to true 
        /// </summary>
        protected virtual void OnGotFocus(EventArgs e)
        {
            if (GotFocus != null)
                GotFocus(this, e);
        }
        
        /// <summary>
        /// Occures when the widget loses focus
        /// </summary>
        public event EventHandler LostFocus;

        /// <summary>
        /// Gets fired when Focused property changes to false 
        /// </summary>
        protected virtual void OnLostFocus(EventArgs e)
        {
             if (LostFocus != null)
                LostFocus(this, e);
        }

        /// <summary>
        /// Get or sets the map this widget is applied on
        /// </summary>
        public WidgetMap Map
        {
            get
            {
                return m_map;
            }
            set
            {
                if (m_map != null)
                {
                    // Removing a new delegate works because delegates compare equal when they have
                    // the same target and method.
                    m_map.Paint -= new PaintEventHandler(OnMapPaint);
                    m_map.Resize -= new EventHandler(OnMapResize);
                }

                // The old map's handlers are detached first, so assigning the same map again never
                // subscribes twice.
                m_map = value;

                // OnSetMap runs after Map points to the new value but before the Paint and Resize
                // handlers are attached. Overrides can use the new map without a paint or resize
                // arriving mid-setup.
                OnSetMap(EventArgs.Empty);

                if (m_map != null)
                {
                    m_map.Paint += new PaintEventHandler(OnMapPaint);
                    m_map.Resize += new EventHandler(OnMapResize);
                }

            }
        }

        /// <summary>
        /// Gets fired when Map changes
        /// </summary>
        protected virtual void OnSetMap(EventArgs e)
        {
 
        }

        /// <summary>
        /// Gets fired on Map's Resize
        /// </summary>
        protected virtual void OnMapResize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets fired on Map's Paint
        /// </summary>
        protected virtual void OnMapPaint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnMouseDown(MouseEventArgs e)
        {
            // The map routes input through here to the virtual handler, so overrides run before
            // subscribers are raised.
            OnMouseDown(e);
        }

        /// <summary>
        /// Occures when mouse down event fires on the widget
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseDown;

        /// <summary>
        /// Gets fired when MouseDown event fires on the widget
        /// </summary>
        protected virtual void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnMouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        /// <summary>
        /// Occures when mouse Up event fires on the widget
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseUp;

        /// <summary>
        /// Gets fired when MouseUp event fires on the widget
        /// </summary>
        protected virtual void OnMouseUp(MouseEventArgs e)
        {
            if (MouseUp != null)
                MouseUp(this, e);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        /// <summary>
        /// Occures when mouse move event fires on the widget
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMove;

        /// <summary>
        /// Gets fired when MouseMove event occurs on the widget
        /// </summary>
        protected virtual void OnMouseMove(MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// Occures when key down event fires on the widget
        /// </summary>
        public event EventHandler<KeyEventArgs> KeyDown;

        /// <summary>
        /// Gets fired when KeyDown event occurs on the widget
        /// </summary>
        protected virtual void OnKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(this, e);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnKeyUp(KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        /// <summary>
        /// Occures when key up event fires on the widget
        /// </summary>
        public event EventHandler<KeyEventArgs> KeyUp;

        /// <summary>
        /// Gets fired when KeyUp event occurs on the widget
        /// </summary>
        protected virtual void OnKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(this, e);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        internal void SendOnKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        /// <summary>
        /// Occures when key press event fires on the widget
        /// </summary>
        public event EventHandler<KeyPressEventArgs> KeyPress;

        /// <summary>
        /// Gets fired when KeyPress event occurs on the widget
        /// </summary>
        protected virtual void OnKeyPress(KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(this, e);
        }

        /// <summary>
        /// Forces repainting the part of the the screen that intersects the area specified by the <paramref name="rect"/> parameter
        /// </summary>
        public void Invalidate(Rectangle rect)
        {
            if (m_map == null)
                return;

            // Control invalidation must happen on the UI thread. BeginInvoke queues the repaint
            // there and returns without waiting, so any thread can call this.
            if (Map.InvokeRequired)
            {
                m_map.BeginInvoke(new ThreadStart(() => m_map.Invalidate(rect)));
                return;
            }

            m_map.Invalidate(rect);
        }

        /// <summary>
        /// Forces repainting the whole widget 
        /// </summary>
        internal void Invalidate()
        {
            Invalidate(Rectangle);
        }

        /// <summary>
        /// Disposes the widget
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the widget
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_map != null)
                {
                    // Detaching from the map's events stops the map from calling into a disposed
                    // widget.
                    m_map.Paint -= new PaintEventHandler(OnMapPaint);
                    m_map.Resize -= new EventHandler(OnMapResize);
                }
            }
        }
    }
}
