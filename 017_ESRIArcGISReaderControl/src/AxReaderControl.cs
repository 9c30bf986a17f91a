#pragma warning disable 1591

namespace ESRI.ArcGIS.ReaderControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ESRI.ArcGIS.ReaderControl;

    /// <summary>
    ///This class contains all the events raised by IARControl
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	internal sealed class AxReaderControlEventMulticaster : IARControlEvents
	{
		/// <summary>
		/// Every callback is routed through this reference, so it must point at the wrapper that
		/// owns the connection point.
		/// </summary>
		private AxReaderControl parent;

        /// <summary>
        /// Constructor sets parent object
        /// </summary>
        /// <param name="parent"></param>
		public AxReaderControlEventMulticaster(AxReaderControl parent)
		{
			this.parent = parent;
		}
        /// <summary>
        /// Raised when the control is double clicked
        /// </summary>
        /// <param name="IARX">x location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARY">y location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARChangedMouseButton">LeftButton (0), RightButton (1) or MiddleButton (2). </param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnDoubleClick(int IARX, int IARY, int IARChangedMouseButton)
		{
			IARControlEvents_OnDoubleClickEvent arControlEvents_OnDoubleClickEvent = new IARControlEvents_OnDoubleClickEvent(IARX, IARY, IARChangedMouseButton);
			// The wrapper, not the COM object, is passed as sender, so handlers always see the
			// AxReaderControl instance.
			parent.RaiseOnOnDoubleClick(parent, arControlEvents_OnDoubleClickEvent);
		}
        /// <summary>
        /// Raised after the control is drawn to the screen. Use this event to draw custom graphics on top of the document or geodata.
        /// </summary>
		void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnAfterScreenDraw()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnAfterScreenDraw(parent, e);
		}
        /// <summary>
        /// Raised as the result of performing a keyboard mapping action.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="enableAction"></param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnAction(string action, ref bool enableAction)
		{
			// The ref bool is copied into a mutable args object, because .NET event handlers
			// cannot take ref parameters. Its value is returned to the caller after the handlers
			// run.
			IARControlEvents_OnActionEvent arControlEvents_OnActionEvent = new IARControlEvents_OnActionEvent(action, enableAction);
			parent.RaiseOnOnAction(parent, arControlEvents_OnActionEvent);
			// Copies the handler's decision back into the ref parameter so the control sees it.
			// Without this line, a handler that sets enableAction would have no effect. If several
			// handlers are attached, they share one args object, so the last writer wins.
			enableAction = arControlEvents_OnActionEvent.enableAction;
		}
        /// <summary>
        /// Raised after the document is closed.
        /// </summary>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnDocumentUnloaded()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDocumentUnloaded(parent, e);
		}
        /// <summary>
        /// Raised when the control is ready to draw the document or geodata.
        /// </summary>
		void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnBeforeScreenDraw()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnBeforeScreenDraw(parent, e);
		}
        /// <summary>
        /// Raised when the current view type changes or when the current ARMap changes in ArcReader.
        /// </summary>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnCurrentViewChanged()
		{
			IARControlEvents_OnCurrentViewChangedEvent e = new IARControlEvents_OnCurrentViewChangedEvent();
			parent.RaiseOnOnCurrentViewChanged(parent, e);
		}
        /// <summary>
        /// Raised when the control has loaded a document or geodata ARMap.
        /// </summary>
        /// <param name="isPasswordProtected"></param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnDocumentLoaded(ref bool isPasswordProtected)
		{
			// The ref flag is wrapped in an args object so handlers can read and overwrite it. The
			// value is copied back once all handlers have returned.
			IARControlEvents_OnDocumentLoadedEvent arControlEvents_OnDocumentLoadedEvent = new IARControlEvents_OnDocumentLoadedEvent(isPasswordProtected);
			parent.RaiseOnOnDocumentLoaded(parent, arControlEvents_OnDocumentLoadedEvent);
			// Writes isPasswordProtected back into the ref parameter so a change made by a handler
			// reaches the control. The args object is the only channel back, because handlers
			// receive a copy of the flag, not the ref.
			isPasswordProtected = arControlEvents_OnDocumentLoadedEvent.isPasswordProtected;
		}
        /// <summary>
        /// Raised when a mouse button is pressed on the control.
        /// </summary>
        /// <param name="IARX">x location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARY">y location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARChangedMouseButton">LeftButton (0), RightButton (1) or MiddleButton (2). </param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnMouseDown(int IARX, int IARY, int IARChangedMouseButton)
		{
			IARControlEvents_OnMouseDownEvent arControlEvents_OnMouseDownEvent = new IARControlEvents_OnMouseDownEvent(IARX, IARY, IARChangedMouseButton);
			parent.RaiseOnOnMouseDown(parent, arControlEvents_OnMouseDownEvent);
		}
        /// <summary>
        /// Raised when the mouse is moved over the control.
        /// </summary>
        /// <param name="IARX">x location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARY">y location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARButtonDown">LeftButton (0), RightButton (1) or MiddleButton (2) </param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnMouseMove(int IARX, int IARY, int IARButtonDown)
		{
			IARControlEvents_OnMouseMoveEvent arControlEvents_OnMouseMoveEvent = new IARControlEvents_OnMouseMoveEvent(IARX, IARY, IARButtonDown);
			parent.RaiseOnOnMouseMove(parent, arControlEvents_OnMouseMoveEvent);
		}
        /// <summary>
        /// Raised when the mouse button is released on the control.
        /// </summary>
        /// <param name="IARX">x location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARY">y location relative to the control's viewing area. Units are in pixels.</param>
        /// <param name="IARChangedMouseButton">LeftButton (0), RightButton (1) or MiddleButton (2) </param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnMouseUp(int IARX, int IARY, int IARChangedMouseButton)
		{
			IARControlEvents_OnMouseUpEvent arControlEvents_OnMouseUpEvent = new IARControlEvents_OnMouseUpEvent(IARX, IARY, IARChangedMouseButton);
			parent.RaiseOnOnMouseUp(parent, arControlEvents_OnMouseUpEvent);
		}
        /// <summary>
        /// Raised when a key on the keyboard is pressed.
        /// </summary>
        /// <param name="keyCode">The key code of the pressed key</param>
        /// <param name="shift">The state of the SHIFT, CTRL, and ALT keys corresponding to last key pressed on the keyboard.</param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnKeyDown(int keyCode, int shift)
		{
			IARControlEvents_OnKeyDownEvent arControlEvents_OnKeyDownEvent = new IARControlEvents_OnKeyDownEvent(keyCode, shift);
			parent.RaiseOnOnKeyDown(parent, arControlEvents_OnKeyDownEvent);
		}
        /// <summary>
        /// Raised when a key on the keyboard is released.
        /// </summary>
        /// <param name="keyCode">The key code of the released key</param>
        /// <param name="shift">The state of the SHIFT, CTRL, and ALT keys corresponding to last key pressed on the keyboard.</param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnKeyUp(int keyCode, int shift)
		{
			IARControlEvents_OnKeyUpEvent arControlEvents_OnKeyUpEvent = new IARControlEvents_OnKeyUpEvent(keyCode, shift);
			parent.RaiseOnOnKeyUp(parent, arControlEvents_OnKeyUpEvent);
		}
        /// <summary>
        /// Raised when the focus ARMap changes
        /// </summary>
        /// <param name="arPropertyName">The name of the ARMap that has become the focus ARMap.</param>
        /// <param name="arPropertyValue">The value of the property of focus ARMap.</param>
        void ESRI.ArcGIS.ReaderControl.IARControlEvents.OnFocusARMapChanged(string arPropertyName, object arPropertyValue)
		{
			IARControlEvents_OnFocusARMapChangedEvent arControlEvents_OnFocusARMapChangedEvent = new IARControlEvents_OnFocusARMapChangedEvent(arPropertyName, arPropertyValue);
			parent.RaiseOnOnFocusARMapChanged(parent, arControlEvents_OnFocusARMapChangedEvent);
		}
    }

    /// <summary>
    /// Represents the method that will handle the OnMouseDown event of a ReaderControl.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    [ComVisible(true)]
    public delegate void IARControlEvents_OnMouseDownEventHandler(object sender, IARControlEvents_OnMouseDownEvent e);
    /// <summary>
    /// Each delegate pairs with one event on AxReaderControl and one args class below. The two draw
    /// events and OnDocumentUnloaded use plain EventHandler instead.
    /// </summary>
    public delegate void IARControlEvents_OnDocumentLoadedEventHandler(object sender, IARControlEvents_OnDocumentLoadedEvent e);
    public delegate void IARControlEvents_OnFocusARMapChangedEventHandler(object sender, IARControlEvents_OnFocusARMapChangedEvent e);
    public delegate void IARControlEvents_OnCurrentViewChangedEventHandler(object sender, IARControlEvents_OnCurrentViewChangedEvent e);
    public delegate void IARControlEvents_OnMouseUpEventHandler(object sender, IARControlEvents_OnMouseUpEvent e);
    public delegate void IARControlEvents_OnMouseMoveEventHandler(object sender, IARControlEvents_OnMouseMoveEvent e);
    public delegate void IARControlEvents_OnDoubleClickEventHandler(object sender, IARControlEvents_OnDoubleClickEvent e);
    public delegate void IARControlEvents_OnKeyDownEventHandler(object sender, IARControlEvents_OnKeyDownEvent e);
    public delegate void IARControlEvents_OnKeyUpEventHandler(object sender, IARControlEvents_OnKeyUpEvent e);
    public delegate void IARControlEvents_OnActionEventHandler(object sender, IARControlEvents_OnActionEvent e);

    /// <summary>
    /// Public fields rather than properties are what the COM dispatch interface and the property
    /// grid expose. ExpandableObjectConverter lets the designer expand an instance to show them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnMouseDownEvent : EventArgs
    {
        public int IARX;
        public int IARY;
        public int IARChangedMouseButton;
        public IARControlEvents_OnMouseDownEvent(int IARX, int IARY, int IARChangedMouseButton)
        {
            this.IARX = IARX;
            this.IARY = IARY;
            this.IARChangedMouseButton = IARChangedMouseButton;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnDocumentLoadedEvent : EventArgs
    {
        /// <summary>
        /// Handlers may overwrite this field; the multicaster copies it back to the control after
        /// the event.
        /// </summary>
        public bool isPasswordProtected;
        public IARControlEvents_OnDocumentLoadedEvent(bool isPasswordProtected)
        {
            this.isPasswordProtected = isPasswordProtected;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnFocusARMapChangedEvent : EventArgs
    {
        public string arPropertyName;
        /// <summary>
        /// The value arrives as an untyped object, so handlers must check its runtime type before
        /// casting.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.ReaderControl.esriARControlVariant")]
        public object arPropertyValue;
        public IARControlEvents_OnFocusARMapChangedEvent(string arPropertyName, object arPropertyValue)
        {
            this.arPropertyName = arPropertyName;
            this.arPropertyValue = arPropertyValue;
        }
    }

    /// <summary>
    /// Carries no data; it exists so the event has a dedicated args type like the others.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnCurrentViewChangedEvent : EventArgs
    { }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnMouseUpEvent : EventArgs
    {
        public int IARX;
        public int IARY;
        public int IARChangedMouseButton;
        public IARControlEvents_OnMouseUpEvent(int IARX, int IARY, int IARChangedMouseButton)
        {
            this.IARX = IARX;
            this.IARY = IARY;
            this.IARChangedMouseButton = IARChangedMouseButton;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnMouseMoveEvent : EventArgs
    {
        public int IARX;
        public int IARY;
        public int IARButtonDown;
        public IARControlEvents_OnMouseMoveEvent(int IARX, int IARY, int IARButtonDown)
        {
            this.IARX = IARX;
            this.IARY = IARY;
            this.IARButtonDown = IARButtonDown;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnDoubleClickEvent : EventArgs
    {
        public int IARX;
        public int IARY;
        public int IARChangedMouseButton;
        public IARControlEvents_OnDoubleClickEvent(int IARX, int IARY, int IARChangedMouseButton)
        {
            this.IARX = IARX;
            this.IARY = IARY;
            this.IARChangedMouseButton = IARChangedMouseButton;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnKeyDownEvent : EventArgs
    {
        public int keyCode;
        public int shift;
        public IARControlEvents_OnKeyDownEvent(int keyCode, int shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnKeyUpEvent : EventArgs
    {
        public int keyCode;
        public int shift;
        public IARControlEvents_OnKeyUpEvent(int keyCode, int shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), TypeConverter(typeof(ExpandableObjectConverter))]
    public class IARControlEvents_OnActionEvent : EventArgs
    {
        public string action;
        /// <summary>
        /// Handlers may overwrite this field; its final value is returned to the control through
        /// the ref parameter.
        /// </summary>
        public bool enableAction;
        public IARControlEvents_OnActionEvent(string action, bool enableAction)
        {
            this.action = action;
            this.enableAction = enableAction;
        }
    }

    /// <summary>
    /// This class is the hosting class for the UI component for the ReaderControl.
    /// </summary>
    [ClsidAttribute("{77bd224e-66e3-46eb-a315-9ec8453e226d}"), DefaultEventAttribute("OnMouseDown"), DesignTimeVisible(true)]
    public class AxReaderControl : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every member checks it before forwarding to the
        /// control.
        /// </summary>
        private IARControlDefault m_ocx;
        /// <summary>
        /// Created in CreateSink; it stays alive as long as the wrapper because the connection
        /// point holds it as the event sink.
        /// </summary>
        private AxReaderControlEventMulticaster m_eventMulticaster;
        /// <summary>
        /// Holds the event connection opened in CreateSink and closed in DetachSink. It stays null
        /// if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        // events
        private IARControlEvents_OnMouseDownEventHandler _eventHandler1;
        public event IARControlEvents_OnMouseDownEventHandler OnMouseDown
        {
            // Synchronized accessors lock on this instance, so concurrent add and remove calls do
            // not lose handlers. Combine returns a new delegate, and Remove of a handler that was
            // never added leaves the list unchanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Combine with null returns the other operand, so the first add simply stores the
                // handler.
                _eventHandler1 = (IARControlEvents_OnMouseDownEventHandler)System.Delegate.Combine(_eventHandler1, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing the last handler sets the field back to null, which the Raise method
                // treats as no subscribers.
                _eventHandler1 = (IARControlEvents_OnMouseDownEventHandler)System.Delegate.Remove(_eventHandler1, value);
            }
        }
        private EventHandler _eventHandler2;
        public event EventHandler OnBeforeScreenDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler2 = (EventHandler)System.Delegate.Combine(_eventHandler2, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler2 = (EventHandler)System.Delegate.Remove(_eventHandler2, value);
            }
        }
        private EventHandler _eventHandler3;
        public event EventHandler OnAfterScreenDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler3 = (EventHandler)System.Delegate.Combine(_eventHandler3, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler3 = (EventHandler)System.Delegate.Remove(_eventHandler3, value);
            }
        }
        private IARControlEvents_OnDocumentLoadedEventHandler _eventHandler4;
        public event IARControlEvents_OnDocumentLoadedEventHandler OnDocumentLoaded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler4 = (IARControlEvents_OnDocumentLoadedEventHandler)System.Delegate.Combine(_eventHandler4, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler4 = (IARControlEvents_OnDocumentLoadedEventHandler)System.Delegate.Remove(_eventHandler4, value);
            }
        }
        private EventHandler _eventHandler5;
        public event EventHandler OnDocumentUnloaded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler5 = (EventHandler)System.Delegate.Combine(_eventHandler5, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler5 = (EventHandler)System.Delegate.Remove(_eventHandler5, value);
            }
        }
        private IARControlEvents_OnFocusARMapChangedEventHandler _eventHandler6;
        public event IARControlEvents_OnFocusARMapChangedEventHandler OnFocusARMapChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler6 = (IARControlEvents_OnFocusARMapChangedEventHandler)System.Delegate.Combine(_eventHandler6, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler6 = (IARControlEvents_OnFocusARMapChangedEventHandler)System.Delegate.Remove(_eventHandler6, value);
            }
        }
        private IARControlEvents_OnCurrentViewChangedEventHandler _eventHandler7;
        public event IARControlEvents_OnCurrentViewChangedEventHandler OnCurrentViewChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler7 = (IARControlEvents_OnCurrentViewChangedEventHandler)System.Delegate.Combine(_eventHandler7, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler7 = (IARControlEvents_OnCurrentViewChangedEventHandler)System.Delegate.Remove(_eventHandler7, value);
            }
        }
        private IARControlEvents_OnMouseUpEventHandler _eventHandler8;
        public event IARControlEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler8 = (IARControlEvents_OnMouseUpEventHandler)System.Delegate.Combine(_eventHandler8, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler8 = (IARControlEvents_OnMouseUpEventHandler)System.Delegate.Remove(_eventHandler8, value);
            }
        }
        private IARControlEvents_OnMouseMoveEventHandler _eventHandler9;
        public event IARControlEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler9 = (IARControlEvents_OnMouseMoveEventHandler)System.Delegate.Combine(_eventHandler9, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler9 = (IARControlEvents_OnMouseMoveEventHandler)System.Delegate.Remove(_eventHandler9, value);
            }
        }
        private IARControlEvents_OnDoubleClickEventHandler _eventHandler10;
        public event IARControlEvents_OnDoubleClickEventHandler OnDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler10 = (IARControlEvents_OnDoubleClickEventHandler)System.Delegate.Combine(_eventHandler10, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler10 = (IARControlEvents_OnDoubleClickEventHandler)System.Delegate.Remove(_eventHandler10, value);
            }
        }
        private IARControlEvents_OnKeyDownEventHandler _eventHandler11;
        public event IARControlEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler11 = (IARControlEvents_OnKeyDownEventHandler)System.Delegate.Combine(_eventHandler11, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler11 = (IARControlEvents_OnKeyDownEventHandler)System.Delegate.Remove(_eventHandler11, value);
            }
        }
        private IARControlEvents_OnKeyUpEventHandler _eventHandler12;
        public event IARControlEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler12 = (IARControlEvents_OnKeyUpEventHandler)System.Delegate.Combine(_eventHandler12, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler12 = (IARControlEvents_OnKeyUpEventHandler)System.Delegate.Remove(_eventHandler12, value);
            }
        }
        private IARControlEvents_OnActionEventHandler _eventHandler13;
        public event IARControlEvents_OnActionEventHandler OnAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _eventHandler13 = (IARControlEvents_OnActionEventHandler)System.Delegate.Combine(_eventHandler13, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _eventHandler13 = (IARControlEvents_OnActionEventHandler)System.Delegate.Remove(_eventHandler13, value);
            }
        }

        /// <summary>
        /// Creates the host for the hosted ActiveX control and registers the about box.
        /// </summary>
        public AxReaderControl() : base("77bd224e-66e3-46eb-a315-9ec8453e226d")
        {
            // Wires the designer's About verb to AboutBox, which throws
            // InvalidActiveXStateException until the control is attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        ///The border style of the application container.
        /// </summary>
        [DispId(-504), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual esriARBorderStyle BorderStyle
        {
            get
            {
                // Every stock accessor follows this pattern. It throws
                // InvalidActiveXStateException instead of a null reference when the control has
                // not been attached, naming the member and whether it was a get, set or method
                // call.
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.BorderStyle;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the user can interact with the control.
        /// </summary>
        [Browsable(true), DispId(-514), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Enabled never throws while the control is absent or its properties are not yet
                // valid. In that case it reports the host's own value instead of the control's.
                if ((m_ocx != null) && PropsValid())
                {
                    return m_ocx.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                // The host's Enabled is set first, so the value is kept even when the control is
                // not attached yet. The control is updated only when m_ocx exists.
                base.Enabled = value;
                if (m_ocx != null)
                {
                    m_ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        ///Gets/Sets which appearance the control displays. 
        /// </summary>
        [DispId(-520), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual esriARAppearance Appearance
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.Appearance;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.Appearance = value;
            }
        }

        /// <summary>
        ///Gets/Sets the active view in the control.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CurrentView
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentView", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.CurrentView;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentView", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.CurrentView = value;
            }
        }

        /// <summary>
        ///Gets the comment contained within the document.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentComment
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("DocumentComment", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.DocumentComment;
            }
        }

        /// <summary>
        ///Gets a reference to an ARPageLayout which represents the page layout currently loaded in the control, if any.
        /// </summary>
        [Browsable(false), DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ARPageLayout ARPageLayout
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ARPageLayout", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ARPageLayout;
            }
        }

        /// <summary>
        ///Gets/Sets the width of the Table of Contents in the control.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TOCWidth
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("TOCWidth", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.TOCWidth;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("TOCWidth", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.TOCWidth = value;
            }
        }

        /// <summary>
        ///Gets/Sets the current tool in the control.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual esriARTool CurrentARTool
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentARTool", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.CurrentARTool;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentARTool", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.CurrentARTool = value;
            }
        }

        /// <summary>
        ///Controls whether the TOC is shown or hidden.
        /// </summary>
        [DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TOCVisible
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("TOCVisible", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.TOCVisible;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("TOCVisible", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.TOCVisible = value;
            }
        }

        /// <summary>
        ///Gets the window handle to the ArcReader control.
        /// </summary>
        [ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(17)]
        public virtual int hWnd
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
                }
                // The handle is returned as a 32-bit int, as the ComAliasName marks it.
                return this.m_ocx.hWnd;
            }
        }

        /// <summary>
        ///Controls whether the control provides map tips on mouse hover.
        /// </summary>
        [DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMapTips
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowMapTips", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ShowMapTips;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowMapTips", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.ShowMapTips = value;
            }
        }

        /// <summary>
        ///Gets the active view type.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual esriARViewType CurrentViewType
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentViewType", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.CurrentViewType;
            }
        }

        /// <summary>
        ///Gets/Sets the current customized ARConfiguration.
        /// </summary>
        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ARConfiguration ARConfiguration
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ARConfiguration", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ARConfiguration;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ARConfiguration", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.ARConfiguration = value;
            }
        }

        /// <summary>
        ///Gets the unit converter object that converts inches to display units and shared units 
        ///(display units include inches, feet, points, picas, centimeters, millimeters, A4 pages, and Letter pages).
        /// </summary>
        [Browsable(false), DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ARUnitConverter ARUnitConverter
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ARUnitConverter", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ARUnitConverter;
            }
        }

        /// <summary>
        ///Gets/Sets the full path and filename of the document to be displayed by the control.
        /// </summary>
        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentFilename
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("DocumentFilename", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.DocumentFilename;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("DocumentFilename", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.DocumentFilename = value;
            }
        }

        /// <summary>
        ///Gets/Sets whether the control allows file dropping. 
        ///When set to true, if a user drops a supported file, the control will open that file; but if the user drops a 
        ///file that is not supported, the control shows a warning message.
        /// </summary>
        [DispId(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableFileDrop
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableFileDrop", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.EnableFileDrop;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableFileDrop", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.EnableFileDrop = value;
            }
        }

        /// <summary>
        ///Gets/Sets the Custom Property  
        /// </summary>

        [DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CustomProperty
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CustomProperty", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.CustomProperty;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("CustomProperty", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.CustomProperty = value;
            }
        }

        /// <summary>
        ///Gets the Object Property, if Present 
        /// </summary>

        [DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Object
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("Object", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.Object;
            }
        }

        /// <summary>
        ///Gets the top of the seamless image that is returned by the GetSeamlessImage. The ViewTop is relative to the control with a unit of pixels.
        /// </summary>

        [DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewTop
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ViewTop", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ViewTop;
            }
        }

        /// <summary>
        ///Gets the left of the seamless image that is returned by the GetSeamlessImage. The ViewLeft is relative to the control with a unit of pixels.
        /// </summary>

        [DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewLeft
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ViewLeft", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ViewLeft;
            }
        }

        /// <summary>
        ///Gets the height of the seamless image that is returned by the GetSeamlessImage.
        /// </summary>

        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewHeight
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ViewHeight", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ViewHeight;
            }
        }

        /// <summary>
        ///Gets the width of the seamless image that is returned by the GetSeamlessImage.
        /// </summary>

        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewWidth
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ViewWidth", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.ViewWidth;
            }
        }

        /// <summary>
        ///Gets if the current ARConfiguration is different from the default ARConfiguration.
        /// </summary>

        [DispId(34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasCustomARConfiguration
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("HasCustomARConfiguration", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.HasCustomARConfiguration;
            }
        }

        /// <summary>
        ///Gets/Sets the swipe layer.
        /// </summary>

        [Browsable(false), DispId(35), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ARLayer SwipeLayer
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("SwipeLayer", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.SwipeLayer;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("SwipeLayer", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.SwipeLayer = value;
            }
        }

        /// <summary>
        ///The handle of the view window within the control. 
        /// </summary>

        [DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewWindow
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("ViewWindow", ActiveXInvokeKind.PropertyGet);
                }
                // A window handle returned as int.
                return this.m_ocx.ViewWindow;
            }
        }

        /// <summary>
        ///Gets/Sets mouse pointer of ArcReader Control. 
        /// </summary>

        [DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual esriARMousePointer MousePointer
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("MousePointer", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.MousePointer;
            }
            set
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("MousePointer", ActiveXInvokeKind.PropertySet);
                }
                this.m_ocx.MousePointer = value;
            }
        }

        /// <summary>
        ///The current Layer selected in the TOC.
        /// </summary>

        [Browsable(false), DispId(38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ARLayer SelectedARLayer
        {
            get
            {
                if (m_ocx == null)
                {
                    throw new InvalidActiveXStateException("SelectedARLayer", ActiveXInvokeKind.PropertyGet);
                }
                return this.m_ocx.SelectedARLayer;
            }
        }

        /// <summary>
        ///Implements IARControl.AboutBox
        /// </summary>
        public virtual void AboutBox()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.m_ocx.AboutBox();
        }
        
        /// <summary>
        ///Implements IARControl.LoadDocument
        /// </summary>
        public virtual void LoadDocument(string sFilename)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("LoadDocument", ActiveXInvokeKind.MethodInvoke);
            }
            // Two slots, matching the file name and password parameters of the interface method.
            object[] paramsArray = new object[2];
            paramsArray[0] = sFilename;
            // The second slot is the password argument. This overload always fills it with an
            // empty string instead of omitting it.
            paramsArray[1] = "";
            //Generated bugfix wrapper for malformed LoadDocument [OPTIONAL] methods
            Type arControl_type = typeof(ESRI.ArcGIS.ReaderControl.IARControlDefault);
            // Resolved by name on IARControlDefault, so renaming or overloading LoadDocument on
            // that interface changes what is found here.
            System.Reflection.MethodInfo loadDocumentMethodInfo = arControl_type.GetMethod("LoadDocument");
            // Called through reflection instead of directly, with one array slot per interface
            // parameter. A different array length raises TargetParameterCountException. Any
            // exception thrown by the control arrives wrapped in TargetInvocationException, unlike
            // the two-argument overload, which surfaces it unwrapped.
            loadDocumentMethodInfo.Invoke(m_ocx, paramsArray);
        }

        /// <summary>
        ///Implements IARControl.LoadDocument    
        /// </summary>
        public virtual void LoadDocument(string sFilename, string sPassword)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("LoadDocument", ActiveXInvokeKind.MethodInvoke);
            }
            // A direct interface call, so exceptions from the control are not wrapped, unlike the
            // one-argument overload.
            this.m_ocx.LoadDocument(sFilename, sPassword);
        }

        /// <summary>
        ///Implements IARControl.UnloadDocument
        /// </summary>
        public virtual void UnloadDocument()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("UnloadDocument", ActiveXInvokeKind.MethodInvoke);
            }
            this.m_ocx.UnloadDocument();
        }

        /// <summary>
        ///Implements IARControl.ReloadDocument
        /// </summary>
        public virtual void ReloadDocument()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ReloadDocument", ActiveXInvokeKind.MethodInvoke);
            }
            // One slot per interface parameter; the interface method takes only the password here.
            object[] paramsArray = new object[1];
            // The only slot is the password argument, which this overload always sets to an empty
            // string.
            paramsArray[0] = "";
            //Generated bugfix wrapper for malformed ReloadDocument [OPTIONAL] methods
            Type arControl_type = typeof(ESRI.ArcGIS.ReaderControl.IARControlDefault);
            System.Reflection.MethodInfo reloadDocumentMethodInfo = arControl_type.GetMethod("ReloadDocument");
            // Invoked through reflection, so failures from the control come back wrapped in
            // TargetInvocationException. The one-argument overload throws the control's exception
            // directly.
            reloadDocumentMethodInfo.Invoke(m_ocx, paramsArray);
        }

        /// <summary>
        ///Implements IARControl.ReloadDocument
        /// </summary>
        public virtual void ReloadDocument(string sPassword)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ReloadDocument", ActiveXInvokeKind.MethodInvoke);
            }
            // A direct interface call; the parameterless overload goes through reflection and
            // wraps exceptions.
            this.m_ocx.ReloadDocument(sPassword);
        }

        /// <summary>
        ///Implements IARControl.ShowARWindow
        /// </summary>
        public virtual void ShowARWindow(esriARWindows win)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ShowARWindow", ActiveXInvokeKind.MethodInvoke);
            }
            // Three slots are needed because the interface method takes win, show and data even
            // when the caller supplies only win.
            object[] paramsArray = new object[3];
            paramsArray[0] = win;
            // Show defaults to true when the caller gives only the window.
            paramsArray[1] = true;
            // Missing.Value marks the data argument as omitted, so the control sees the optional
            // parameter as not supplied rather than as null.
            paramsArray[2] = System.Reflection.Missing.Value;
            //Generated bugfix wrapper for malformed ShowARWindow [OPTIONAL] methods
            Type arControl_type = typeof(ESRI.ArcGIS.ReaderControl.IARControlDefault);
            System.Reflection.MethodInfo showARWindowMethodInfo = arControl_type.GetMethod("ShowARWindow");
            // Reflection-based call, so exceptions from the control arrive wrapped in
            // TargetInvocationException, unlike the three-argument overload.
            showARWindowMethodInfo.Invoke(m_ocx, paramsArray);
        }

        /// <summary>
        ///Implements IARControl.ShowARWindow                       
        /// </summary>
        public virtual void ShowARWindow(esriARWindows win, bool show)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ShowARWindow", ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[3];
            paramsArray[0] = win;
            paramsArray[1] = show;
            // Only data is omitted here; show is passed through as given.
            paramsArray[2] = System.Reflection.Missing.Value;
            //Generated bugfix wrapper for malformed ShowARWindow [OPTIONAL] methods
            Type arControl_type = typeof(ESRI.ArcGIS.ReaderControl.IARControlDefault);
            System.Reflection.MethodInfo showARWindowMethodInfo = arControl_type.GetMethod("ShowARWindow");
            showARWindowMethodInfo.Invoke(m_ocx, paramsArray);
        }

        /// <summary>
        ///Implements IARControl.ShowARWindow                       
        /// </summary>
        public virtual void ShowARWindow(esriARWindows win, bool show, object data)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ShowARWindow", ActiveXInvokeKind.MethodInvoke);
            }
            // All three arguments are supplied, so the interface method is called directly without
            // reflection.
            this.m_ocx.ShowARWindow(win, show, data);
        }

        /// <summary>
        ///Implements IARControl.get_ARWindowVisible
        /// </summary>
        public virtual bool get_ARWindowVisible(esriARWindows win)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("get_ARWindowVisible", ActiveXInvokeKind.MethodInvoke);
            }
            // Indexed by window type; it throws before querying if the control is not attached.
            bool ret = this.m_ocx.get_ARWindowVisible(win);
            return ret;
        }

        /// <summary>
        ///Implements IARControl.SuppressResizeDrawing
        /// </summary>
        public virtual void SuppressResizeDrawing(bool suppressResize)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("SuppressResizeDrawing", ActiveXInvokeKind.MethodInvoke);
            }
            // Passes 0 as the window handle when the caller gives none.
            this.m_ocx.SuppressResizeDrawing(suppressResize, 0);
        }

        /// <summary>
        ///Implements IARControl.SuppressResizeDrawing        
        /// </summary>
        public virtual void SuppressResizeDrawing(bool suppressResize, int resizeHWnd)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("SuppressResizeDrawing", ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards the caller's window handle unchanged; the one-argument overload substitutes
            // 0.
            this.m_ocx.SuppressResizeDrawing(suppressResize, resizeHWnd);
        }

        /// <summary>
        ///Implements IARControl.PrintView
        /// </summary>
        public virtual void PrintView()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("PrintView", ActiveXInvokeKind.MethodInvoke);
            }
            this.m_ocx.PrintView();
        }

        /// <summary>
        ///Implements IARControl.CopyViewToClipboard
        /// </summary>
        public virtual void CopyViewToClipboard()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("CopyViewToClipboard", ActiveXInvokeKind.MethodInvoke);
            }
            this.m_ocx.CopyViewToClipboard();
        }

        /// <summary>
        ///Implements IARControl.HasDocumentPermission
        /// </summary>
        public virtual bool HasDocumentPermission(esriARDocumentPermissions docPermission)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("HasDocumentPermission", ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.m_ocx.HasDocumentPermission(docPermission);
            return ret;
        }

        /// <summary>
        ///Implements IARControl.set_ShowScrollbars
        /// </summary>
        public virtual void set_ShowScrollbars(esriARViewType viewType, bool param0)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("set_ShowScrollbars", ActiveXInvokeKind.MethodInvoke);
            }
            // The paired get_ and set_ methods mirror a COM property that takes the view type as
            // an index.
            this.m_ocx.set_ShowScrollbars(viewType, param0);
        }

        /// <summary>
        ///Implements IARControl.get_ShowScrollbars
        /// </summary>
        public virtual bool get_ShowScrollbars(esriARViewType viewType)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("get_ShowScrollbars", ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.m_ocx.get_ShowScrollbars(viewType);
            return ret;
        }

        /// <summary>
        ///Implements IARControl.Refresh
        /// </summary>
        public virtual void Refresh()
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("Refresh", ActiveXInvokeKind.MethodInvoke);
            }
            // The parameterless form always passes false for refreshNow.
            this.m_ocx.Refresh(false);
        }

        /// <summary>
        ///Implements IARControl.Refresh        
        /// </summary>
        public virtual void Refresh(bool refreshNow)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("Refresh", ActiveXInvokeKind.MethodInvoke);
            }
            // Passes the caller's choice through; the parameterless overload always passes false.
            this.m_ocx.Refresh(refreshNow);
        }

        /// <summary>
        ///Implements IARControl.CheckDocument
        /// </summary>
        public virtual bool CheckDocument(string sFilename)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("CheckDocument", ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.m_ocx.CheckDocument(sFilename);
            return ret;
        }

        /// <summary>
        ///Implements IARControl.get_ARCommandInfo
        /// </summary>
        public virtual ARCommandInfo get_ARCommandInfo(esriARTool tool)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("get_ARCommandInfo", ActiveXInvokeKind.MethodInvoke);
            }
            ARCommandInfo ret = this.m_ocx.get_ARCommandInfo(tool);
            return ret;
        }

        /// <summary>
        ///Implements IARControl.ExportView
        /// </summary>
        public virtual void ExportView(esriARExportFormat format, string sFilename)
        {
            if (m_ocx == null)
            {
                throw new InvalidActiveXStateException("ExportView", ActiveXInvokeKind.MethodInvoke);
            }
            this.m_ocx.ExportView(format, sFilename);
        }

        /// <summary>
        /// Creates the connection points for any events which are to be connected by the Sink
        /// </summary>
        protected override void CreateSink()
        {
            //create the event multicaster which implements all event interfaces
            try
            {
                // CreateSink uses m_ocx, so it relies on AttachInterfaces having already set it.
                // If m_ocx is null, creating the cookie fails, the exception is caught below, and
                // no control events are forwarded.
                m_eventMulticaster = new AxReaderControlEventMulticaster(this);
                //create the connection point cookie
                cookie = new ConnectionPointCookie(m_ocx, m_eventMulticaster, typeof(IARControlEvents));
            }
            catch (System.Exception exception)
            {
                // A failure here is swallowed, so the control still works but none of the On*
                // events are raised. Cookie may stay null.
                System.Diagnostics.Debug.WriteLine(exception.Message);
            }
        }

        protected override void DetachSink()
        {
            // tear-down the connection points for any events which may have been set up in CreateSink
            try
            {
                // Any failure here, including cookie being null after a failed CreateSink, is
                // caught and only logged, so teardown never throws.
                cookie.Disconnect();
            }
            catch (System.Exception exception)
            {
                System.Diagnostics.Debug.WriteLine(exception.Message);
            }
        }

        protected override void AttachInterfaces()
        {
            // Create wrapper classes for any interfaces supported by the hosted activeX control
            try
            {
                // Failures are only written to debug output, leaving m_ocx null. After that, every
                // wrapper member except Enabled throws InvalidActiveXStateException rather than
                // reaching the control.
                m_ocx = (IARControlDefault)GetOcx();				
                
            }
            catch (System.Exception exception)
            {
                System.Diagnostics.Debug.WriteLine(exception.Message);
            }

        }

        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnMouseDown(object sender, IARControlEvents_OnMouseDownEvent e)
        {
            // With no subscribers the callback is dropped. Handlers run in subscription order on
            // the thread that delivered the COM event.
            if (_eventHandler1 != null)
            {
                _eventHandler1(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnBeforeScreenDraw(object sender, EventArgs e)
        {
            if (_eventHandler2 != null)
            {
                // Raised before drawing; nothing drawn here is guaranteed to stay visible once the
                // control paints.
                _eventHandler2(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnAfterScreenDraw(object sender, EventArgs e)
        {
            if (_eventHandler3 != null)
            {
                // Raised after drawing, so handlers that draw here appear on top of the rendered
                // view.
                _eventHandler3(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnDocumentLoaded(object sender, IARControlEvents_OnDocumentLoadedEvent e)
        {
            if (_eventHandler4 != null)
            {
                _eventHandler4(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnDocumentUnloaded(object sender, EventArgs e)
        {
            if (_eventHandler5 != null)
            {
                _eventHandler5(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnFocusARMapChanged(object sender, IARControlEvents_OnFocusARMapChangedEvent e)
        {
            if (_eventHandler6 != null)
            {
                _eventHandler6(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnCurrentViewChanged(object sender, IARControlEvents_OnCurrentViewChangedEvent e)
        {
            if (_eventHandler7 != null)
            {
                _eventHandler7(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnMouseUp(object sender, IARControlEvents_OnMouseUpEvent e)
        {
            if (_eventHandler8 != null)
            {
                _eventHandler8(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnMouseMove(object sender, IARControlEvents_OnMouseMoveEvent e)
        {
            if (_eventHandler9 != null)
            {
                _eventHandler9(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnDoubleClick(object sender, IARControlEvents_OnDoubleClickEvent e)
        {
            if (_eventHandler10 != null)
            {
                _eventHandler10(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnKeyDown(object sender, IARControlEvents_OnKeyDownEvent e)
        {
            if (_eventHandler11 != null)
            {
                _eventHandler11(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnKeyUp(object sender, IARControlEvents_OnKeyUpEvent e)
        {
            if (_eventHandler12 != null)
            {
                _eventHandler12(sender, e);
            }
        }
        // RaiseEvent methods to fire events on behalf of m_eventMulticaster (callback from COM event interface)
        internal void RaiseOnOnAction(object sender, IARControlEvents_OnActionEvent e)
        {
            if (_eventHandler13 != null)
            {
                _eventHandler13(sender, e);
            }
        }

    }
}
#pragma warning restore 1591
