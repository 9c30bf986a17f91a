/*
 * Exposes four table events, InitTable, OnRowAdd, OnRowDelete and OnRowUpdate, as .NET events
 * backed by one COM connection point found on a container object. Every add, for any of the four
 * events, advises a new _IRevTableEvents_SinkHelper with only that event's delegate set and
 * appends it to one shared list. The list count therefore covers handlers of all four events
 * together. A remove searches the shared list by the matching delegate field and unadvises the
 * sink it finds, releasing the connection point only when that sink was the last entry. Dispose
 * unadvises every remaining sink, and all of these steps run under a lock on the provider itself.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IRevTableEvents_EventProvider : _IRevTableEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so that subscribers do not extend the container's lifetime; only Init reads
        /// it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Shared by all four events. A sink created for one event has null delegates for the other
        /// three, so when the source calls a method that sink does not handle, it just returns.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// One connection point serves all four events; null means Init must run before the next
        /// Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The container's weak target must still be alive when this runs, because it is cast and
        /// called directly.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID passed to FindConnectionPoint to pick the event interface; the byte
            // values are used as given.
            System.Guid tmpGUID = new System.Guid(new byte[] {
            214,
            169,
            195,
            217,
            130,
            136,
            90,
            74,
            149,
            121,
            104,
            64,
            70,
            41,
            112,
            109});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // Init runs only while m_ConnectionPoint is null, and every path that clears the
            // connection point also clears the list, so replacing the list here drops no advised
            // sinks.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding an InitTable handler creates and advises its own sink. Removing one searches only
        /// the InitTable delegate field.
        /// </summary>
        public event _IRevTableEvents_InitTableEventHandler_2 InitTable
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    // Passing lockTaken lets the finally block exit the monitor only when Enter
                    // actually acquired the lock.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // The connection is made lazily, on the first add of any of the four events.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRevTableEvents_SinkHelper tmpSinkHelper = new _IRevTableEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is set, so a callback arriving in between
                    // finds a null field and does nothing.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    // Combine with the sink's null field yields value itself, which the remove
                    // path later matches with Equals.
                    tmpSinkHelper.m_InitTableDelegate = ((_IRevTableEvents_InitTableEventHandler_2)(System.Delegate.Combine(tmpSinkHelper.m_InitTableDelegate, value)));
                    // The sink is recorded only after Advise returns; if Advise throws, the list
                    // is unchanged.
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list means no connection, so a remove before any add, after the last
                    // remove or after Dispose does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _IRevTableEvents_SinkHelper tmpSinkHelper = ((_IRevTableEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only the InitTable field is compared, so the same method
                                // attached to another event is never matched here.
                                if (((tmpSinkHelper.m_InitTableDelegate != null) 
                                            && tmpSinkHelper.m_InitTableDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                    // cnt counts sinks of every event. Example: one InitTable sink
                                    // and two OnRowAdd sinks give cnt 3, so removing the InitTable
                                    // handler breaks out here and keeps the connection for the
                                    // other two.
                                    if ((cnt > 1))
                                    {
                                        break;
                                    }
                                    // Reached only when the removed sink was the sole entry. After
                                    // the fields are nulled, i becomes 1 and equals cnt, so the
                                    // loop ends without reading the list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                i = (i + 1);
                            }
                            while ((i < cnt));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// OnRowAdd follows the InitTable pattern, but its sinks answer only OnRowAdd calls.
        /// </summary>
        public event _IRevTableEvents_OnRowAddEventHandler_2 OnRowAdd
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each handler gets its own sink, so two OnRowAdd handlers mean two advised
                    // sinks with two cookies.
                    _IRevTableEvents_SinkHelper tmpSinkHelper = new _IRevTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    tmpSinkHelper.m_OnRowAddDelegate = ((_IRevTableEvents_OnRowAddEventHandler_2)(System.Delegate.Combine(tmpSinkHelper.m_OnRowAddDelegate, value)));
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // The search runs in list order, so if one handler was added twice, the
                    // earlier sink is removed first and the later one stays advised.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _IRevTableEvents_SinkHelper tmpSinkHelper = ((_IRevTableEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((tmpSinkHelper.m_OnRowAddDelegate != null) 
                                            && tmpSinkHelper.m_OnRowAddDelegate.Equals(value)))
                                {
                                    // RemoveAt shifts later entries down, which is why the loop
                                    // stops right after a removal instead of continuing with i.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                    if ((cnt > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                i = (i + 1);
                            }
                            while ((i < cnt));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// OnRowDelete sinks are advised and searched the same way, using only the OnRowDelete
        /// field.
        /// </summary>
        public event _IRevTableEvents_OnRowDeleteEventHandler_2 OnRowDelete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRevTableEvents_SinkHelper tmpSinkHelper = new _IRevTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    // Only this field is set, so the sink ignores InitTable, OnRowAdd and
                    // OnRowUpdate calls.
                    tmpSinkHelper.m_OnRowDeleteDelegate = ((_IRevTableEvents_OnRowDeleteEventHandler_2)(System.Delegate.Combine(tmpSinkHelper.m_OnRowDeleteDelegate, value)));
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _IRevTableEvents_SinkHelper tmpSinkHelper = ((_IRevTableEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((tmpSinkHelper.m_OnRowDeleteDelegate != null) 
                                            && tmpSinkHelper.m_OnRowDeleteDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                    // Example: a lone OnRowDelete handler gives cnt 1. Removing it
                                    // empties the list and releases the connection, and a later
                                    // add for any event calls Init again.
                                    if ((cnt > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                i = (i + 1);
                            }
                            while ((i < cnt));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// OnRowUpdate sinks forward the row buffer, row IDs and field names, and are managed
        /// exactly like the other three events.
        /// </summary>
        public event _IRevTableEvents_OnRowUpdateEventHandler_2 OnRowUpdate
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRevTableEvents_SinkHelper tmpSinkHelper = new _IRevTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    // The remove path below matches on this field alone, so the handler must be
                    // removed through OnRowUpdate.
                    tmpSinkHelper.m_OnRowUpdateDelegate = ((_IRevTableEvents_OnRowUpdateEventHandler_2)(System.Delegate.Combine(tmpSinkHelper.m_OnRowUpdateDelegate, value)));
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _IRevTableEvents_SinkHelper tmpSinkHelper = ((_IRevTableEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // If no sink matches, the loop runs to cnt and leaves the list and
                                // connection unchanged.
                                if (((tmpSinkHelper.m_OnRowUpdateDelegate != null) 
                                            && tmpSinkHelper.m_OnRowUpdateDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                    if ((cnt > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                i = (i + 1);
                            }
                            while ((i < cnt));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The cast runs here, so a container without IConnectionPointContainer fails at
        /// construction rather than on the first add. The false argument means resurrection is not
        /// tracked.
        /// </summary>
        public _IRevTableEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Unadvises every sink, whichever event it serves, and then releases the connection point.
        /// The weak container reference is kept, so a later add reconnects through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Cookies are unadvised while m_ConnectionPoint is still held, because each
                    // Unadvise is called on it.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((_IRevTableEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Finalization is suppressed whether or not a connection existed.
            System.GC.SuppressFinalize(this);
        }
    }
}
