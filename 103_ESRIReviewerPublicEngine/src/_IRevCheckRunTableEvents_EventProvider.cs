/*
 * Turns .NET event subscriptions into COM connection point advisories for four events. Each add_
 * method creates a sink helper carrying one delegate, advises it on the connection point and keeps
 * its cookie. Each remove_ method unadvises the first helper holding an equal delegate. The
 * connection point is looked up lazily on the first add through a weakly held container. It is
 * released when the last helper goes or on Dispose, and a later add looks it up again. Every
 * member touching the shared fields locks on this instance.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IRevCheckRunTableEvents_EventProvider : _IRevCheckRunTableEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so this provider does not keep the COM container alive; Init reads Target, so the
        /// container must still be alive at the first add.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, each holding its cookie and a single delegate; null
        /// before Init and after teardown, and non-null whenever m_ConnectionPoint is non-null
        /// because both are set and cleared together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface whose IID is built
        /// from the fixed 16-byte array, then starts an empty helper list; callers hold the lock
        /// and call it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppcp = null;
            Guid riid = new Guid(new byte[] { 
                0xf4, 0x29, 0x18, 0x40, 0xdd, 0xe3, 15, 0x43, 0xbc, 0x57, 0x2a, 0xe2, 0xf3, 0x11, 3, 80
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppcp);
            this.m_ConnectionPoint = (IConnectionPoint) ppcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler handler)
        {
            // Locks on the instance so the lazy Init, Advise and list update happen as one step
            // when handlers are added from several threads.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IRevCheckRunTableEvents_SinkHelper item = new _IRevCheckRunTableEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper as a sink and returns a cookie; it is stored on the
                // helper because Unadvise needs it to detach this subscription.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_InitTableDelegate = handler;
                // Adding the same handler twice creates two helpers and two advisories, so two
                // removals are needed to detach both.
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler handler)
        {
            lock (this)
            {
                // Null when nothing is connected, in which case removing a handler does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and the loop breaks right after a match, so
                    // the index shift caused by removal never affects the scan.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IRevCheckRunTableEvents_SinkHelper helper = (_IRevCheckRunTableEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only helpers created for this event have this delegate set, so helpers
                        // of the other events are skipped.
                        if ((helper.m_InitTableDelegate != null) && helper.m_InitTableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // With two helpers count is 2 and the connection point stays; with one
                            // it is released and both fields are nulled, so the next add runs Init
                            // again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_InitTable, storing the handler in the OnRowAdd slot of a new helper.
        /// </summary>
        public void add_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IRevCheckRunTableEvents_SinkHelper item = new _IRevCheckRunTableEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnRowAddDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// The count check covers helpers of all four events, so the connection point survives
        /// while any event still has a handler.
        /// </summary>
        public void remove_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IRevCheckRunTableEvents_SinkHelper helper = (_IRevCheckRunTableEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnRowAddDelegate != null) && helper.m_OnRowAddDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IRevCheckRunTableEvents_SinkHelper item = new _IRevCheckRunTableEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnRowDeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IRevCheckRunTableEvents_SinkHelper helper = (_IRevCheckRunTableEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnRowDeleteDelegate != null) && helper.m_OnRowDeleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each add advises a separate helper, even when helpers for other events already exist.
        /// </summary>
        public void add_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IRevCheckRunTableEvents_SinkHelper item = new _IRevCheckRunTableEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnRowUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IRevCheckRunTableEvents_SinkHelper helper = (_IRevCheckRunTableEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnRowUpdateDelegate != null) && helper.m_OnRowUpdateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // As in the other remove methods, teardown happens only when this was
                            // the last helper of any event.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument is cast to IConnectionPointContainer before it is wrapped, so an object
        /// lacking that interface fails here rather than at the first add; false makes it a short
        /// weak reference.
        /// </summary>
        public _IRevCheckRunTableEvents_EventProvider(object pConnectionPointContainer_Unknown)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) pConnectionPointContainer_Unknown, false);
        }

        /// <summary>
        /// Unadvises every remaining helper, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Null when never connected or already torn down, so repeated Dispose calls skip
                // the release.
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvises each remaining helper by its cookie while the connection point is
                    // still held, before releasing it.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((_IRevCheckRunTableEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
