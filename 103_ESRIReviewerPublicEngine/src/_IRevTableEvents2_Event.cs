/*
 * Bridges COM connection-point events for a table to .NET delegates.
 * _IRevTableEvents2_EventProvider holds only a weak reference to the COM object that exposes the
 * connection points, and looks the connection point up lazily under a lock. Every add_ call
 * advises a new sink helper that carries one handler, and keeps that helper with its cookie in a
 * shared list. The matching remove_ call unadvises the first helper whose delegate for that event
 * equals the handler, and releases the connection point once the list empties, so a later add_
 * looks it up again. _IRevCheckRunTableEvents_SinkHelper is a COM-visible sink whose InitTable and
 * row add, delete and update methods forward to whichever delegate field is set.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using System;
    using System.Runtime.InteropServices;

    #region EventProvider
    //Provides routines for hooking up a client to a COM connection point for _IRevTableEvents2 events.
    internal sealed partial class _IRevTableEvents2_EventProvider : _IRevTableEvents2_Event, IDisposable
    {
        //Weak reference to the object that exposes the connection points.
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add_ call, in the order they were added. Null until Init
        /// first runs, and set back to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found through the container. It is null before the first add_ and after
        /// the last remove_, and that null is the signal each add_ uses to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the events interface on the container and starts a
        /// fresh helper list. It is only called from inside lock(this) when m_ConnectionPoint is
        /// null, so the list it replaces is always null or empty.
        /// </summary>
        private void Init()
        {

            // If the container has already been collected, Target is null and the
            // FindConnectionPoint call below throws, so no subscription is made.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer wkContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // Interface ID passed to FindConnectionPoint to select the outgoing events interface.
            // The sink helpers advised on this connection point must implement that interface.
            Guid interfaceIIDGuid = new Guid(new byte[] { 59, 61, 56, 53, 244, 124, 231, 76, 140, 156, 248, 69, 10, 74, 7, 207 });
            // A failing HRESULT from the container surfaces as an exception through interop. In
            // that case m_ConnectionPoint stays null and the next add_ simply tries again.
            wkContainer.FindConnectionPoint(ref interfaceIIDGuid, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            // The list is created only after the connection point was found, so a failed lookup
            // leaves both fields null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }



        //Add, remove event handlers.
        public void add_InitTable(_IRevTableEvents_InitTableEventHandler handler)
        {
            // The helper is built before taking the lock; it is only shared once it is advised and
            // added to the list inside the lock.
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            // Locking on the provider keeps Init, Advise and the list update atomic with respect
            // to every other add_ and remove_ on the same instance.
            lock (this)
            {
                // The lookup is repeated here after the last remove_ released the connection
                // point.
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                // The COM source now holds the helper as a sink and returns a cookie naming this
                // connection. If Advise throws, the helper is never listed.
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                // The cookie is the only way the matching remove_ can later call Unadvise for
                // exactly this sink.
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                // The handler is stored after Advise, so an event raised by the source in between
                // reaches a helper whose delegate is still unset.
                _IRevTableEvents2_SinkHelper.m_InitTableDelegate = handler;
                // Each call lists its own helper, so adding the same handler twice gives two
                // advised sinks and two invocations per event.
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_InitTable for an equal handler. If the handler was never added, or the
        /// list is null, nothing happens.
        /// </summary>
        public void remove_InitTable(_IRevTableEvents_InitTableEventHandler handler)
        {
            lock (this)
            {
                // The list is null before any add_ and after the last helper was removed. In that
                // state there is nothing to unadvise.
                if (null != m_aEventSinkHelpers)
                {
                    // The count is taken before RemoveAt. It is used only to decide whether the
                    // helper being removed was the last one.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        // Helpers created by other add_ methods have a null delegate in this field
                        // and are skipped. Delegate Equals compares target and method, so an equal
                        // handler created separately also matches.
                        if ((null != _IRevTableEvents2_SinkHelper.m_InitTableDelegate) && (_IRevTableEvents2_SinkHelper.m_InitTableDelegate.Equals(handler) == true))
                        {
                            // The loop breaks right after this, so the index shift caused by
                            // RemoveAt never affects later iterations.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Disconnects only the sink with this cookie. Other helpers stay
                            // advised on the same connection point.
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            // Example: with one helper, len is 1 and the list is now empty, so the
                            // connection point is dropped. With three helpers, len is 3, two
                            // remain, and the connection point is kept.
                            if (1 == len)
                            {
                                // Releases this runtime wrapper's reference to the connection
                                // point. Clearing the field next makes the next add_ call Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list together with the connection point restores
                                // the state a newly constructed provider has.
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed. A handler added twice needs two
                            // remove_ calls to stop receiving events.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_InitTable, but the handler goes into the OnRowAdd delegate field of a
        /// new helper.
        /// </summary>
        public void add_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnRowAddDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Matches only helpers whose OnRowAdd delegate is set, so an InitTable subscription with
        /// the same target is untouched.
        /// </summary>
        public void remove_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        // A handler subscribed to several events sits in a separate helper for
                        // each one, and removing it here leaves the others advised.
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnRowAddDelegate) && (_IRevTableEvents2_SinkHelper.m_OnRowAddDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row-delete subscription; it shares the one connection point and list with all other
        /// events of this provider.
        /// </summary>
        public void add_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnRowDeleteDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Removing a row-delete handler can release the connection point only if it was the single
        /// remaining helper of any event kind.
        /// </summary>
        public void remove_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnRowDeleteDelegate) && (_IRevTableEvents2_SinkHelper.m_OnRowDeleteDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            // len counts helpers of every event kind, so this branch is taken only
                            // when no subscription of any kind remains.
                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row-update subscription, following the same lazy-Init, Advise, store-cookie order as the
        /// other add_ methods.
        /// </summary>
        public void add_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnRowUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Same linear search as the other remove_ methods. Its cost grows with the total number of
        /// helpers of all events.
        /// </summary>
        public void remove_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnRowUpdateDelegate) && (_IRevTableEvents2_SinkHelper.m_OnRowUpdateDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Example: with helpers for OnRowAdd and OnRowUpdate, removing the
                            // update handler unadvises only its cookie, and len 2 keeps the
                            // connection point alive.
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The edit-operation events from here on take _IRevTableEvents2 delegate types. The first
        /// four events take _IRevTableEvents delegate types, yet all share one connection point.
        /// </summary>
        public void add_OnBeforeStartEditOperation(_IRevTableEvents2_OnBeforeStartEditOperationEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnBeforeStartEditOperationDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_OnBeforeStartEditOperation for an equal handler. A handler that is not
        /// found leaves everything unchanged.
        /// </summary>
        public void remove_OnBeforeStartEditOperation(_IRevTableEvents2_OnBeforeStartEditOperationEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnBeforeStartEditOperationDelegate) && (_IRevTableEvents2_SinkHelper.m_OnBeforeStartEditOperationDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After-start-edit subscription, advised and listed under the same lock as every other
        /// add_.
        /// </summary>
        public void add_OnAfterStartEditOperation(_IRevTableEvents2_OnAfterStartEditOperationEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnAfterStartEditOperationDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Same removal rule: first equal handler only, with release of the connection point when
        /// the list empties.
        /// </summary>
        public void remove_OnAfterStartEditOperation(_IRevTableEvents2_OnAfterStartEditOperationEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnAfterStartEditOperationDelegate) && (_IRevTableEvents2_SinkHelper.m_OnAfterStartEditOperationDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before-stop-edit subscription; its helper is used for this single event.
        /// </summary>
        public void add_OnBeforeStopEditOperation(_IRevTableEvents2_OnBeforeStopEditOperationEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnBeforeStopEditOperationDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// The OnBeforeStopEditOperation field is the only one compared, so equality in other
        /// delegate fields never causes a removal here.
        /// </summary>
        public void remove_OnBeforeStopEditOperation(_IRevTableEvents2_OnBeforeStopEditOperationEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnBeforeStopEditOperationDelegate) && (_IRevTableEvents2_SinkHelper.m_OnBeforeStopEditOperationDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After-stop-edit subscription; the cookie stored here is what
        /// remove_OnAfterStopEditOperation passes to Unadvise.
        /// </summary>
        public void add_OnAfterStopEditOperation(_IRevTableEvents2_OnAfterStopEditOperationEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnAfterStopEditOperationDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Removes one after-stop-edit subscription. The lock keeps the list and the connection
        /// point consistent with concurrent add_ calls.
        /// </summary>
        public void remove_OnAfterStopEditOperation(_IRevTableEvents2_OnAfterStopEditOperationEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnAfterStopEditOperationDelegate) && (_IRevTableEvents2_SinkHelper.m_OnAfterStopEditOperationDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Abort-edit subscription, following the same lazy connection lookup as the other add_
        /// methods.
        /// </summary>
        public void add_OnAbortEditOperation(_IRevTableEvents2_OnAbortEditOperationEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnAbortEditOperationDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Removes one abort-edit subscription, or does nothing when the list is null or holds no
        /// equal handler.
        /// </summary>
        public void remove_OnAbortEditOperation(_IRevTableEvents2_OnAbortEditOperationEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnAbortEditOperationDelegate) && (_IRevTableEvents2_SinkHelper.m_OnAbortEditOperationDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before-field-update subscription on the shared connection point.
        /// </summary>
        public void add_OnBeforeFieldUpdate(_IRevTableEvents2_OnBeforeFieldUpdateEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnBeforeFieldUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose before-field-update delegate equals the handler.
        /// </summary>
        public void remove_OnBeforeFieldUpdate(_IRevTableEvents2_OnBeforeFieldUpdateEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnBeforeFieldUpdateDelegate) && (_IRevTableEvents2_SinkHelper.m_OnBeforeFieldUpdateDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After-field-update subscription, the last event kind this provider wires up.
        /// </summary>
        public void add_OnAfterFieldUpdate(_IRevTableEvents2_OnAfterFieldUpdateEventHandler handler)
        {
            _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = new _IRevTableEvents2_SinkHelper();
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                int cookie = 0;
                m_ConnectionPoint.Advise(_IRevTableEvents2_SinkHelper, out cookie);
                _IRevTableEvents2_SinkHelper.m_dwCookie = cookie;
                _IRevTableEvents2_SinkHelper.m_OnAfterFieldUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(_IRevTableEvents2_SinkHelper);
            }
        }

        /// <summary>
        /// Removes one after-field-update subscription. If it was the only helper left, the
        /// connection point is released as well.
        /// </summary>
        public void remove_OnAfterFieldUpdate(_IRevTableEvents2_OnAfterFieldUpdateEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _IRevTableEvents2_SinkHelper _IRevTableEvents2_SinkHelper = ((_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[i]);
                        if ((null != _IRevTableEvents2_SinkHelper.m_OnAfterFieldUpdateDelegate) && (_IRevTableEvents2_SinkHelper.m_OnAfterFieldUpdateDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_IRevTableEvents2_SinkHelper.m_dwCookie);

                            if (1 == len)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //Constructor for the provider.  This takes the object that exposes the
        //  connection points so that handlers can be advised on it.
        public _IRevTableEvents2_EventProvider(Object objectWithConnectionPoints)
        {
            // The cast requires the object to implement IConnectionPointContainer, and throws
            // otherwise. Only a weak reference is kept, so the provider does not keep the COM
            // object alive. The connection point is not looked up until the first add_.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints, false);
        }

        public void Dispose()
        {
            // Runs the class's Finalize teardown directly.
            Finalize();
            // Teardown has already run, so the garbage collector is told not to finalize this
            // instance again.
            System.GC.SuppressFinalize(this);
        }



    }
    #endregion


    #region SinkHelper
    /// <summary>
    /// FHidden marks the type as hidden in type-library browsers. ClassInterfaceType.None means COM
    /// sees only the events interface the class implements, with no generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRevCheckRunTableEvents_SinkHelper : _IRevCheckRunTableEvents
    {
        /// <summary>
        /// Connection cookie for this sink; 0 until the code that advises it assigns one.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The four delegate fields are public so the code that creates the sink can set them
        /// directly. Any field left null makes the matching event a no-op.
        /// </summary>
        public _IRevCheckRunTableEvents_InitTableEventHandler m_InitTableDelegate;
        public _IRevCheckRunTableEvents_OnRowAddEventHandler m_OnRowAddDelegate;
        public _IRevCheckRunTableEvents_OnRowDeleteEventHandler m_OnRowDeleteDelegate;
        public _IRevCheckRunTableEvents_OnRowUpdateEventHandler m_OnRowUpdateDelegate;

        /// <summary>
        /// Forwards the table to the InitTable delegate if one is set, and otherwise ignores the
        /// call.
        /// </summary>
        public void InitTable(ESRI.ArcGIS.Geodatabase.ITable table)
        {
            if (m_InitTableDelegate != null)
            {
                m_InitTableDelegate(table);
                return;
            }
        }

        /// <summary>
        /// Passes the row buffer and iStart through unchanged, without checking either value.
        /// </summary>
        public void OnRowAdd(ESRI.ArcGIS.Geodatabase.IRowBuffer rowBuffer, int iStart)
        {
            if (m_OnRowAddDelegate != null)
            {
                m_OnRowAddDelegate(rowBuffer, iStart);
                return;
            }
        }

        /// <summary>
        /// Forwards the deleted ID string to the handler as received, including null.
        /// </summary>
        public void OnRowDelete(string sDeletedID)
        {
            if (m_OnRowDeleteDelegate != null)
            {
                m_OnRowDeleteDelegate(sDeletedID);
                return;
            }
        }

        /// <summary>
        /// Passes the old ID and the new row buffer to the update handler in the same order they
        /// arrived.
        /// </summary>
        public void OnRowUpdate(string sOldID, ESRI.ArcGIS.Geodatabase.IRowBuffer newRowBuffer)
        {
            if (m_OnRowUpdateDelegate != null)
            {
                m_OnRowUpdateDelegate(sOldID, newRowBuffer);
                return;
            }
        }

        /// <summary>
        /// The internal constructor restricts creation to this assembly. It starts the sink with a
        /// zero cookie and no handlers.
        /// </summary>
        internal _IRevCheckRunTableEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_InitTableDelegate = null;
            m_OnRowAddDelegate = null;
            m_OnRowDeleteDelegate = null;
            m_OnRowUpdateDelegate = null;
        }
    }
    #endregion
}
