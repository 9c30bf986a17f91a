// Written from its callers.
namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Sink for symbology control events. One handler and one cookie per instance, like the other sinks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ISymbologyControlEvents_SinkHelper : ISymbologyControlEvents
    {
        /// <summary>
        /// Holds one public delegate per event, and assigning one of these fields is what
        /// subscribes to that event. Any field left null makes its event a no-op when the COM
        /// source raises it.
        /// </summary>
        public ISymbologyControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public ISymbologyControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public ISymbologyControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public ISymbologyControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public ISymbologyControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public ISymbologyControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public ISymbologyControlEvents_OnStyleClassChangedEventHandler m_OnStyleClassChangedDelegate;
        public ISymbologyControlEvents_OnItemSelectedEventHandler m_OnItemSelectedDelegate;
        /// <summary>
        /// Connection cookie, which stays 0 until set. The providers' Finalize methods pass their
        /// sink helpers' m_dwCookie to IConnectionPoint.Unadvise, so this field must hold the value
        /// that Advise returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards button, shift state and coordinates unchanged. The ReferenceEquals test keeps
        /// an event with no handler from throwing NullReferenceException back into the COM caller.
        /// </summary>
        public void OnMouseDown(int button, int shift, int X, int Y)
        {
            if (!object.ReferenceEquals(m_OnMouseDownDelegate, null))
            {
                m_OnMouseDownDelegate(button, shift, X, Y);
            }
        }

        public void OnMouseUp(int button, int shift, int X, int Y)
        {
            if (!object.ReferenceEquals(m_OnMouseUpDelegate, null))
            {
                m_OnMouseUpDelegate(button, shift, X, Y);
            }
        }

        public void OnMouseMove(int button, int shift, int X, int Y)
        {
            if (!object.ReferenceEquals(m_OnMouseMoveDelegate, null))
            {
                m_OnMouseMoveDelegate(button, shift, X, Y);
            }
        }

        public void OnDoubleClick(int button, int shift, int X, int Y)
        {
            if (!object.ReferenceEquals(m_OnDoubleClickDelegate, null))
            {
                m_OnDoubleClickDelegate(button, shift, X, Y);
            }
        }

        /// <summary>
        /// Uses the same null-guarded forwarding as the mouse handlers, passing the key code and
        /// shift state through as received.
        /// </summary>
        public void OnKeyDown(int keyCode, int shift)
        {
            if (!object.ReferenceEquals(m_OnKeyDownDelegate, null))
            {
                m_OnKeyDownDelegate(keyCode, shift);
            }
        }

        public void OnKeyUp(int keyCode, int shift)
        {
            if (!object.ReferenceEquals(m_OnKeyUpDelegate, null))
            {
                m_OnKeyUpDelegate(keyCode, shift);
            }
        }

        /// <summary>
        /// Hands the style class on as a plain object with no cast, so the handler is responsible
        /// for deciding its type.
        /// </summary>
        public void OnStyleClassChanged(object SymbologyStyleClass)
        {
            if (!object.ReferenceEquals(m_OnStyleClassChangedDelegate, null))
            {
                m_OnStyleClassChangedDelegate(SymbologyStyleClass);
            }
        }

        /// <summary>
        /// Passes the gallery item through untyped and does nothing when no handler is assigned.
        /// </summary>
        public void OnItemSelected(object StyleGalleryItem)
        {
            if (!object.ReferenceEquals(m_OnItemSelectedDelegate, null))
            {
                m_OnItemSelectedDelegate(StyleGalleryItem);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks. It starts with cookie 0 and every
        /// delegate null, so each event is ignored until its field is assigned.
        /// </summary>
        internal ISymbologyControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnStyleClassChangedDelegate = null;
            this.m_OnItemSelectedDelegate = null;
        }
    }
}
