/*
 * Bridges COM connection-point events to .NET event handlers for two event sources: one raises
 * schema events (field added, field deleted, behavior changed) and the other raises gateway
 * statistics. Each provider holds only a weak reference to the source object's connection-point
 * container. It looks up the connection point when the first handler is added, then calls Advise
 * once per handler with a new sink helper and keeps the returned cookie. Removing a handler calls
 * Unadvise for its sink, and when the last sink goes, the connection point is released and both
 * fields reset to null so the next add starts over. Every add and remove locks on the provider
 * instance.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {

    internal sealed partial class IObjectClassSchemaEvents_EventProvider : ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_Event, System.IDisposable {

        /// <summary>
        /// The reference is weak so the provider does not keep the COM event source alive, and
        /// passing false makes it a short weak reference. Init reads Target, so the source must
        /// still be reachable when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler and is shared by all three schema events, so its
        /// count mixes handler kinds. It is null until Init runs and becomes null again after the
        /// last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means either not yet looked up or released after the last removal; the add methods
        /// test it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing event interface identified by the GUID
        /// below and starts an empty sink list. Because it replaces m_aEventSinkHelpers, it is only
        /// reached while m_ConnectionPoint is null and the lock is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        27,
                        145,
                        232,
                        241,
                        197,
                        107,
                        211,
                        17,
                        160,
                        33,
                        0,
                        192,
                        79,
                        107,
                        223,
                        14});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A fresh list is safe here because any earlier list was discarded together with the
            // released connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnAddField(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnAddFieldEventHandler A_1) {
            // Monitor.Enter with a ref flag sets tempLockTaken only once the lock is held, so the
            // finally block exits the monitor only if it was actually entered.
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                // The first add after construction, or after the list was emptied, finds the
                // connection point again.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Every add gets its own sink and its own Advise call, so adding the same handler
                // twice creates two subscriptions, and each remove takes away one of them.
                ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = new ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // identifies this subscription; Unadvise in the remove method needs that exact
                // cookie.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this event's delegate field is set here; the remove methods skip helpers
                // whose field for their own event is null.
                tempSinkHelper.m_OnAddFieldDelegate = A_1;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first subscription whose add-field delegate equals the handler. A handler
        /// that was never added, or a call made after all handlers are gone, changes nothing.
        /// </summary>
        public void remove_OnAddField(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnAddFieldEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is taken before RemoveAt, so tempCount > 1 below means that sinks of
                    // any of the three events remain after this removal.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIdx = 0;
                    for (
                    ; (tempIdx < tempCount); 
                    tempIdx = (tempIdx + 1)) {
                        ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = ((ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIdx]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object matches.
                        if (((tempSinkHelper.m_OnAddFieldDelegate != null) 
                                    && tempSinkHelper.m_OnAddFieldDelegate.Equals(A_1))) {
                            // The loop breaks right after RemoveAt, so the shifted indexes are
                            // never read.
                            this.m_aEventSinkHelpers.RemoveAt(tempIdx);
                            // The stored cookie ends exactly this sink's subscription and leaves
                            // the others advised.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with 3 sinks, tempCount is 3, so the connection point stays
                            // open for the other 2. With a single sink, tempCount is 1 and
                            // teardown follows.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Releases the runtime callable wrapper's reference to the connection
                            // point once no sinks remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling both fields returns the provider to its starting state, so
                            // the next add re-runs Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same subscribe sequence as add_OnAddField but stores the handler in the
        /// delete-field slot of a new sink.
        /// </summary>
        public void add_OnDeleteField(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = new ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnDeleteFieldDelegate = A_1;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors remove_OnAddField but matches on the delete-field delegate. Because the list is
        /// shared, teardown happens only when this was the last sink of any kind.
        /// </summary>
        public void remove_OnDeleteField(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIdx = 0;
                    for (
                    ; (tempIdx < tempCount); 
                    tempIdx = (tempIdx + 1)) {
                        ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = ((ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIdx]));
                        if (((tempSinkHelper.m_OnDeleteFieldDelegate != null) 
                                    && tempSinkHelper.m_OnDeleteFieldDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIdx);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same subscribe sequence but stores the handler in the behavior-changed slot
        /// of a new sink.
        /// </summary>
        public void add_OnBehaviorChanged(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = new ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnBehaviorChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors the other remove methods but matches on the behavior-changed delegate, and tears
        /// down only when no sinks of any event remain.
        /// </summary>
        public void remove_OnBehaviorChanged(ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIdx = 0;
                    for (
                    ; (tempIdx < tempCount); 
                    tempIdx = (tempIdx + 1)) {
                        ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper tempSinkHelper = ((ESRI.ArcGIS.TrackingAnalyst.IObjectClassSchemaEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIdx]));
                        if (((tempSinkHelper.m_OnBehaviorChangedDelegate != null) 
                                    && tempSinkHelper.m_OnBehaviorChangedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIdx);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores a weak reference; no connection point is looked up until a handler is added.
        /// The cast throws if the object does not expose IConnectionPointContainer.
        /// </summary>
        public IObjectClassSchemaEvents_EventProvider(object A_1) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }

        /// <summary>
        /// Runs the class's Finalize logic directly, then SuppressFinalize stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IGatewayStatisticsEvent_EventProvider : ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_Event, System.IDisposable {

        /// <summary>
        /// Holds the same kind of weak, non-owning link, here to the gateway statistics event
        /// source.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per gateway statistics handler; it is null before Init and after
        /// the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Performs the same lookup as the schema provider's Init, but for a different outgoing
        /// interface id, and likewise starts a fresh sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        116,
                        30,
                        150,
                        186,
                        69,
                        235,
                        30,
                        74,
                        141,
                        90,
                        206,
                        0,
                        53,
                        122,
                        194,
                        9});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one new sink per handler, first finding the connection point if none is open.
        /// </summary>
        public void add_OnGatewayStatistics(ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_OnGatewayStatisticsEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_SinkHelper tempSinkHelper = new ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is kept on the sink so that remove can end this one subscription.
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnGatewayStatisticsDelegate = A_1;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose delegate equals the handler. This provider carries a single
        /// event, so a tempCount of 1 means the list is now empty, and the connection point is
        /// released and the fields reset.
        /// </summary>
        public void remove_OnGatewayStatistics(ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_OnGatewayStatisticsEventHandler A_1) {
            bool tempLockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempLockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIdx = 0;
                    for (
                    ; (tempIdx < tempCount); 
                    tempIdx = (tempIdx + 1)) {
                        ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_SinkHelper tempSinkHelper = ((ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent_SinkHelper)(this.m_aEventSinkHelpers[tempIdx]));
                        if (((tempSinkHelper.m_OnGatewayStatisticsDelegate != null) 
                                    && tempSinkHelper.m_OnGatewayStatisticsDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIdx);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (tempLockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Holds the source weakly; the cast fails if the object lacks IConnectionPointContainer.
        /// </summary>
        public _IGatewayStatisticsEvent_EventProvider(object A_1) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }

        /// <summary>
        /// Runs the class's Finalize logic once, then suppresses the garbage-collector finalizer.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
