#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _IRevTableEvents2_EventProvider : _IRevTableEvents2_Event, IDisposable
    {
        
        /// <summary>
        /// Container given to the constructor. Init asks it for the connection point whenever the
        /// connection point field is null, so it must stay set for the object's whole life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, in the order added, with all event kinds mixed
        /// together. It is null until Init runs and is set back to null when the last helper is
        /// removed. The remove methods judge "last" by this list's total count, not by the count
        /// for one event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point used for every Advise and Unadvise. It is null before the first add
        /// and after the last remove, and that null is what makes the add methods call Init again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, under the instance lock, when no connection point is
        /// held. It fetches the connection point for the interface id built from the fixed byte
        /// array and starts an empty helper list. Any earlier list was already set to null by the
        /// remove path that released the connection point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These 16 bytes form the interface id in Guid byte-array order. The container must
            // expose a connection point for exactly this id.
            Guid tempGuid = new Guid(new byte[] {
                    59, 
                    61, 
                    56, 
                    53, 
                    244, 
                    124, 
                    231, 
                    76, 
                    140, 
                    156, 
                    248, 
                    69, 
                    10, 
                    74, 
                    7, 
                    207});
            // A failing HRESULT from this call surfaces as an exception. In that case neither
            // field below is assigned, and the add that called Init fails before advising.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // The connection point is stored only after the lookup returns, so the field stays
            // null if the lookup throws and the next add tries the lookup again.
            m_ConnectionPoint = tempConnectionPoint;
            // Once Init returns, every add relies on both the connection point and this list being
            // non-null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by giving it its own sink helper and its own Advise cookie.
        /// Adding the same delegate twice creates two helpers and two advisements, and each later
        /// remove_InitTable undoes only one of them.
        /// </summary>
        public void add_InitTable(_IRevTableEvents_InitTableEventHandler eventHandler)
        {
            // The instance lock covers the lazy Init, the Advise and the list append, so two
            // threads adding at once cannot both run Init or interleave list changes. Every remove
            // method takes the same lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the very first add, and again after the last helper of any event was
                // removed, because removal sets the connection point back to null.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // Advise hands the sink to the connection point and returns the cookie that
                // Unadvise later needs. If Advise throws, nothing is stored and the list is left
                // unchanged.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                // The cookie is kept on the helper because it is the only key the remove method
                // has for unadvising this exact subscription.
                tempSink.m_dwCookie = cookieInt;
                // Only the InitTable delegate field is assigned here. The remove methods skip any
                // helper whose field for their own event is null, so this helper matches only
                // remove_InitTable.
                tempSink.m_InitTableDelegate = eventHandler;
                // The helper is appended only after Advise succeeded, so every helper in the list
                // holds a cookie from a completed advisement.
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper, in add order, whose InitTable delegate equals the given
        /// handler. A handler that was never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_InitTable(_IRevTableEvents_InitTableEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last helper is removed, so
                // removal in either state is a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    // The count is read once before the loop and includes helpers for every event.
                    // The loop breaks right after any removal, so indices shifted by RemoveAt are
                    // never read.
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            // Delegate equality compares target and method, and the invocation
                            // list for multicast delegates, so an equal delegate created
                            // separately from the one added still matches.
                            if (((helper.m_InitTableDelegate != null) 
                                        && (helper.m_InitTableDelegate.Equals(eventHandler) == true)))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone while the connection point is
                                // kept.
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // eventCount was read before RemoveAt, so a value above 1 means
                                // other helpers remain. Example: with three helpers for various
                                // events, eventCount is 3, the loop breaks here, and two sinks
                                // stay advised on the same connection point.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the only one
                                // (eventCount 1). The connection point wrapper is released and
                                // both fields are cleared, so the next add of any event runs Init
                                // and looks the connection point up again from the container.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same subscription steps as add_InitTable but stores the handler in the
        /// helper's OnRowAdd field. Because the helper list is shared, row-add sinks sit beside
        /// sinks for every other event.
        /// </summary>
        public void add_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Looks up the connection point lazily. This runs again after all subscriptions of
                // all kinds were removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // Every add, whatever the event, advises a new sink, so n subscribed handlers mean
                // n advisements on one connection point.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnRowAddDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first matching OnRowAdd subscription. A handler added twice must be
        /// removed twice.
        /// </summary>
        public void remove_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            // Helpers created by other add methods are skipped here, since their
                            // OnRowAdd field is null.
                            if (((helper.m_OnRowAddDelegate != null) 
                                        && (helper.m_OnRowAddDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: one OnRowAdd helper and one InitTable helper give
                                // eventCount 2. Removing the row-add helper breaks here, and the
                                // InitTable sink stays advised.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // With eventCount 1 the list is now empty, so the connection point
                                // is released before the fields are reset.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a row-delete handler through its own sink and cookie, in the same list used
        /// by all other events.
        /// </summary>
        public void add_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // The cookie written by Advise is what remove_OnRowDelete later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnRowDeleteDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnRowDelete delegate equals the handler; any other
        /// helpers with an equal delegate stay advised.
        /// </summary>
        public void remove_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            // The null check comes first because helpers from other add methods
                            // have no row-delete delegate.
                            if (((helper.m_OnRowDeleteDelegate != null) 
                                        && (helper.m_OnRowDeleteDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Keeps the connection point while any helper, for any event,
                                // remains in the list.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // Releasing here means a later add of any kind pays for a fresh
                                // FindConnectionPoint call through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a row-update handler. It needs no prior call, because the first add performs
        /// the connection point lookup itself.
        /// </summary>
        public void add_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // A sink is advised even when the same handler is already subscribed, so
                // duplicates are delivered once per advisement.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnRowUpdateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one row-update subscription matching the handler, following the same list
        /// and cookie steps as the other remove methods.
        /// </summary>
        public void remove_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    // Example: after two OnRowUpdate adds of one handler, eventCount is 2. The
                    // first call removes index 0 and breaks, and a second call then finds the
                    // remaining helper with eventCount 1 and releases the connection point.
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnRowUpdateDelegate != null) 
                                        && (helper.m_OnRowUpdateDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count above 1 here means the list still holds at least one
                                // helper after RemoveAt.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // Clearing m_aEventSinkHelpers as well makes later remove calls
                                // return at the null check until an add recreates the list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for the before-start-edit-operation event, using the same shared
        /// connection point and helper list.
        /// </summary>
        public void add_OnBeforeStartEditOperation(_IRevTableEvents2_OnBeforeStartEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Only the first add after construction or after full removal reaches Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnBeforeStartEditOperationDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching before-start-edit-operation helper. Order matters only
        /// for duplicates, since the earliest one added is removed first.
        /// </summary>
        public void remove_OnBeforeStartEditOperation(_IRevTableEvents2_OnBeforeStartEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            // Matches only helpers whose OnBeforeStartEditOperation field holds an
                            // equal delegate.
                            if (((helper.m_OnBeforeStartEditOperationDelegate != null) 
                                        && (helper.m_OnBeforeStartEditOperationDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other subscriptions keep the connection point alive, so nothing
                                // is released here.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an after-start-edit-operation handler through its own advised sink.
        /// </summary>
        public void add_OnAfterStartEditOperation(_IRevTableEvents2_OnAfterStartEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // A new cookie is returned for each advisement, and the helper stores it right
                // after this call.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnAfterStartEditOperationDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one after-start-edit-operation helper equal to the handler.
        /// </summary>
        public void remove_OnAfterStartEditOperation(_IRevTableEvents2_OnAfterStartEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnAfterStartEditOperationDelegate != null) 
                                        && (helper.m_OnAfterStartEditOperationDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                // Unadvise uses the removed helper's own cookie, so the other
                                // sinks on this connection point are untouched.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // Runs only after the single remaining helper was removed, leaving
                                // the provider in its freshly constructed state.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a before-stop-edit-operation handler.
        /// </summary>
        public void add_OnBeforeStopEditOperation(_IRevTableEvents2_OnBeforeStopEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // Failure in Advise leaves the list unchanged, because the append comes later.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnBeforeStopEditOperationDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one before-stop-edit-operation helper equal to the handler.
        /// </summary>
        public void remove_OnBeforeStopEditOperation(_IRevTableEvents2_OnBeforeStopEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnBeforeStopEditOperationDelegate != null) 
                                        && (helper.m_OnBeforeStopEditOperationDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with helpers for OnBeforeStopEditOperation and
                                // OnAfterStopEditOperation, eventCount is 2, so removing one keeps
                                // the connection point for the other.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an after-stop-edit-operation handler.
        /// </summary>
        public void add_OnAfterStopEditOperation(_IRevTableEvents2_OnAfterStopEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // Each subscription owns its cookie, which ties one list entry to one advisement.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnAfterStopEditOperationDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one after-stop-edit-operation helper equal to the handler.
        /// </summary>
        public void remove_OnAfterStopEditOperation(_IRevTableEvents2_OnAfterStopEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnAfterStopEditOperationDelegate != null) 
                                        && (helper.m_OnAfterStopEditOperationDelegate.Equals(eventHandler) == true)))
                            {
                                // Removing by the current index is safe because the loop exits
                                // immediately afterwards.
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an abort-edit-operation handler.
        /// </summary>
        public void add_OnAbortEditOperation(_IRevTableEvents2_OnAbortEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // The sink passed to Advise is the same object kept in the list, which holds the
                // delegate it will call.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnAbortEditOperationDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one abort-edit-operation helper equal to the handler.
        /// </summary>
        public void remove_OnAbortEditOperation(_IRevTableEvents2_OnAbortEditOperationEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnAbortEditOperationDelegate != null) 
                                        && (helper.m_OnAbortEditOperationDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // eventCount is the pre-removal count, so 1 here would mean the
                                // list has just become empty.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // The wrapper is released only once the list is empty, so no
                                // stored cookie refers to this connection point any longer.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a before-field-update handler.
        /// </summary>
        public void add_OnBeforeFieldUpdate(_IRevTableEvents2_OnBeforeFieldUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                // Runs under the instance lock, so the cookie and list append cannot interleave
                // with a concurrent remove.
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                tempSink.m_OnBeforeFieldUpdateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one before-field-update helper equal to the handler.
        /// </summary>
        public void remove_OnBeforeFieldUpdate(_IRevTableEvents2_OnBeforeFieldUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnBeforeFieldUpdateDelegate != null) 
                                        && (helper.m_OnBeforeFieldUpdateDelegate.Equals(eventHandler) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The break leaves the connection point advised for the remaining
                                // helpers.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an after-field-update handler.
        /// </summary>
        public void add_OnAfterFieldUpdate(_IRevTableEvents2_OnAfterFieldUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IRevTableEvents2_SinkHelper tempSink = new _IRevTableEvents2_SinkHelper();
                int cookieInt = 0;
                m_ConnectionPoint.Advise(tempSink, out cookieInt);
                tempSink.m_dwCookie = cookieInt;
                // The helper is tagged with this event's delegate field only, so only
                // remove_OnAfterFieldUpdate can match it.
                tempSink.m_OnAfterFieldUpdateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one after-field-update helper equal to the handler.
        /// </summary>
        public void remove_OnAfterFieldUpdate(_IRevTableEvents2_OnAfterFieldUpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventIndex;
                    int eventCount = m_aEventSinkHelpers.Count;
                    eventIndex = 0;
                    if ((0 < eventCount))
                    {
                        do
                        {
                            _IRevTableEvents2_SinkHelper helper = ((_IRevTableEvents2_SinkHelper)(m_aEventSinkHelpers[eventIndex]));
                            if (((helper.m_OnAfterFieldUpdateDelegate != null) 
                                        && (helper.m_OnAfterFieldUpdateDelegate.Equals(eventHandler) == true)))
                            {
                                // The helper leaves the list first, then its advisement is
                                // cancelled by cookie.
                                m_aEventSinkHelpers.RemoveAt(eventIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // The last removal of any event ends here, and the next add
                                // reconnects through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < eventCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException when the object does not
        /// implement IConnectionPointContainer, and no connection point is requested until the
        /// first add.
        /// </summary>
        public _IRevTableEvents2_EventProvider(object container) : 
                base()
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the instance's Finalize directly without taking the instance lock, then removes the
        /// object from finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // Prevents the garbage collector from running the finalizer again after Dispose has
            // already run it.
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
