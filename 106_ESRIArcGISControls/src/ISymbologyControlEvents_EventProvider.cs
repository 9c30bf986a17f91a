/*
 * Connects managed handlers to a COM control's symbology events through a connection point. The
 * constructor keeps only a weak reference to the control, cast to IConnectionPointContainer. The
 * first add_ call runs Init, which looks up the connection point and creates the helper list. Each
 * add_ call registers a new sink helper that carries one handler, and each remove_ call
 * unregisters the first helper whose handler for that event matches. When the last helper is
 * removed, or when Dispose runs, the connection point is released and both fields return to null,
 * so the next add_ starts over with Init. Every public member locks on the instance, so adds,
 * removes and Dispose run one at a time.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Summary description for ISymbologyControlEvents_EventProvider.
    /// </summary>
    internal sealed class ISymbologyControlEvents_EventProvider : ISymbologyControlEvents_Event, IDisposable
    {
        #region private Member variables

        /// <summary>
        /// Because the reference is weak, this provider does not keep the control alive; the
        /// control must still be alive whenever Init runs, since Init dereferences Target.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, for any mix of events; it is null before
        /// Init and after the last removal or Dispose, in step with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add_ uses this to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        #endregion	//private Member variables

        /// <summary>
        /// The cast runs here, so an argument that is not a connection point container fails at
        /// construction instead of at the first subscription.
        /// </summary>
        public ISymbologyControlEvents_EventProvider(object A_1)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
        }

        /// <summary>
        /// Asks the container for the connection point of the events interface identified by the
        /// 16-byte GUID, then starts an empty helper list. If FindConnectionPoint throws,
        /// m_ConnectionPoint stays null, and the next add_ calls Init again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpGuid = new Guid(new Byte[] 
			{
				0x76, 0x7b, 0x67, 0x1f, 0x5, 0x72, 0x2c, 0x42, 0xb3, 0xe5, 0xdb, 0x6e, 0x4b, 0x68, 0x30, 0xe7
			});
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            // A fresh list is safe here because Init only runs when m_ConnectionPoint is null, and
            // in this class that happens only while the list is also null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates its own helper and connection, even for a handler already added.
        /// Adding the same handler twice means it runs twice per event, and each remove_ call
        /// undoes only one of the two. If Advise throws, the helper never reaches the list.
        /// </summary>
        public void add_OnMouseDown(ISymbologyControlEvents_OnMouseDownEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                // The cookie is stored on the helper because remove_ and Dispose need it to call
                // Unadvise for exactly this connection.
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                // Only this event's delegate field is assigned on this helper, so
                // remove_OnMouseDown finds the helper through this field alone.
                tmp_sinkHelper.m_OnMouseDownDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Scans the helpers in list order and stops at the first one whose mouse-down delegate
        /// equals A_1, which is delegate equality on target and method. An unmatched handler, or a
        /// call before any add or after Dispose, does nothing.
        /// </summary>
        public void remove_OnMouseDown(ISymbologyControlEvents_OnMouseDownEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // tmpCount is the count before removal, so tmpCount > 1 means other helpers,
                    // for any event, are still registered. Example: with 3 helpers, removing one
                    // leaves 2 and the connection point stays; with 1 helper, the connection point
                    // is released.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnMouseDownDelegate != null) && (tmp.m_OnMouseDownDelegate.Equals(A_1)))
                        {
                            // The loop must break after RemoveAt, because the indexes shift and
                            // tmpCount would then overrun the shorter list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            // Releasing the wrapper and clearing both fields returns the provider
                            // to its initial state, so a later add_ runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps as add_OnMouseDown, with the handler stored in the mouse-up
        /// field.
        /// </summary>
        public void add_OnMouseUp(ISymbologyControlEvents_OnMouseUpEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnMouseUpDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same search and teardown as remove_OnMouseDown, matching on the mouse-up field only.
        /// </summary>
        public void remove_OnMouseUp(ISymbologyControlEvents_OnMouseUpEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnMouseUpDelegate != null) && (tmp.m_OnMouseUpDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps, storing the handler in the mouse-move field.
        /// </summary>
        public void add_OnMouseMove(ISymbologyControlEvents_OnMouseMoveEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnMouseMoveDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching on the mouse-move field; the connection point is released
        /// only if this was the last helper of any kind.
        /// </summary>
        public void remove_OnMouseMove(ISymbologyControlEvents_OnMouseMoveEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnMouseMoveDelegate != null) && (tmp.m_OnMouseMoveDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps for double-click handlers.
        /// </summary>
        public void add_OnDoubleClick(ISymbologyControlEvents_OnDoubleClickEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnDoubleClickDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching the double-click field.
        /// </summary>
        public void remove_OnDoubleClick(ISymbologyControlEvents_OnDoubleClickEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnDoubleClickDelegate != null) && (tmp.m_OnDoubleClickDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps for key-down handlers.
        /// </summary>
        public void add_OnKeyDown(ISymbologyControlEvents_OnKeyDownEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnKeyDownDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching the key-down field.
        /// </summary>
        public void remove_OnKeyDown(ISymbologyControlEvents_OnKeyDownEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnKeyDownDelegate != null) && (tmp.m_OnKeyDownDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps for key-up handlers.
        /// </summary>
        public void add_OnKeyUp(ISymbologyControlEvents_OnKeyUpEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnKeyUpDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching the key-up field.
        /// </summary>
        public void remove_OnKeyUp(ISymbologyControlEvents_OnKeyUpEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnKeyUpDelegate != null) && (tmp.m_OnKeyUpDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps, storing the handler in the style-class-changed field.
        /// </summary>
        public void add_OnStyleClassChanged(ISymbologyControlEvents_OnStyleClassChangedEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnStyleClassChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching the style-class-changed field.
        /// </summary>
        public void remove_OnStyleClassChanged(ISymbologyControlEvents_OnStyleClassChangedEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnStyleClassChangedDelegate != null) && (tmp.m_OnStyleClassChangedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration steps for item-selected handlers.
        /// </summary>
        public void add_OnItemSelected(ISymbologyControlEvents_OnItemSelectedEventHandler A_1)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                ISymbologyControlEvents_SinkHelper tmp_sinkHelper = new ISymbologyControlEvents_SinkHelper();
                int tmpdwCookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmpdwCookie);
                tmp_sinkHelper.m_dwCookie = tmpdwCookie;
                tmp_sinkHelper.m_OnItemSelectedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Same removal logic, matching the item-selected field; like every remove_ method, it
        /// removes at most one helper per call.
        /// </summary>
        public void remove_OnItemSelected(ISymbologyControlEvents_OnItemSelectedEventHandler A_1)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        ISymbologyControlEvents_SinkHelper tmp = (ISymbologyControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_OnItemSelectedDelegate != null) && (tmp.m_OnItemSelectedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (tmpCount > 1) break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Unregisters every remaining helper with its own cookie, then releases the connection
        /// point and clears both fields. A second call finds m_ConnectionPoint null and only
        /// repeats SuppressFinalize, and a later add_ would connect again through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is not changed inside this loop, so reading Count on each pass
                    // visits every helper exactly once.
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                        m_ConnectionPoint.Unadvise(((ISymbologyControlEvents_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie);
                    // ReleaseComObject drops this wrapper's reference to the COM connection point,
                    // and the field is then cleared so that no released wrapper is used again.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Tells the runtime not to run a finalizer for this instance; this happens outside the
            // lock and on every call.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
