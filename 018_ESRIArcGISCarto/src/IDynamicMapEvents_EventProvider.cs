/*
 * Connects .NET event handlers to a COM object's connection point for dynamic map events: each
 * handler added gets its own sink helper, which is advised on the connection point. The
 * constructor only keeps the source object as an IConnectionPointContainer. The first add calls
 * Init, which finds the connection point and creates the sink list; later adds reuse them. Each
 * remove unadvises the first sink holding an equal delegate for that event. When the last sink
 * goes, the connection point is released and both fields are nulled, so the next add runs Init
 * again. Every add and remove holds the lock on this instance.
 */
namespace ESRI.ArcGIS.Carto {
    
    
    /// <summary>
    /// Event provider &apos;DynamicMapEvents&apos;.
    /// </summary>
    internal sealed partial class IDynamicMapEvents_EventProvider : ESRI.ArcGIS.Carto.IDynamicMapEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Finds the connection point for the fixed interface id and creates an empty sink list. It
        /// is only called by the add methods, under the lock, when the connection point is null, so
        /// the connection point and the list always start out together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid IID = new System.Guid(new byte[] {
                        95,
                        124,
                        169,
                        94,
                        171,
                        231,
                        176,
                        78,
                        136,
                        129,
                        242,
                        24,
                        41,
                        36,
                        223,
                        82});
            // If this lookup throws, neither field has been assigned yet, so the next add tries
            // Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, even for a delegate that is already registered. Adding the
        /// same handler twice makes two sinks, so it has to be removed twice.
        /// </summary>
        public void add_DynamicMapStarted(ESRI.ArcGIS.Carto.IDynamicMapEvents_DynamicMapStartedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is null both before the first add and after the last remove
                // has released it, so Init runs in either case.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper();
                // Advise writes the connection cookie straight into the sink's field, and remove
                // needs that cookie later to unadvise. If Advise throws, the sink is never listed
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                // Only this event's delegate field is set on the sink, so each sink serves exactly
                // one handler of one event.
                pSink.m_DynamicMapStartedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the sinks in insertion order and removes only the first one whose
        /// DynamicMapStarted delegate equals the handler. If the list is null or nothing matches,
        /// nothing changes.
        /// </summary>
        public void remove_DynamicMapStarted(ESRI.ArcGIS.Carto.IDynamicMapEvents_DynamicMapStartedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    // mCount is the size before any removal. If the list held one sink and that
                    // sink matches, mCount is 1 while the list is already empty.
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_DynamicMapStartedDelegate != null) 
                                    && pSink.m_DynamicMapStartedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Example: with one sink, mCount is 1, so the connection point is
                            // released and both fields become null. With three sinks, mCount is 3
                            // and the connection point stays.
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break is needed. RemoveAt shifts later entries down while mCount
                            // keeps the old size, so continuing could index past the end: with two
                            // sinks, removing index 0 leaves one, and index 1 would be out of
                            // range.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_DynamicMapStarted but fills the DynamicMapFinished delegate field of its
        /// own new sink.
        /// </summary>
        public void add_DynamicMapFinished(ESRI.ArcGIS.Carto.IDynamicMapEvents_DynamicMapFinishedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_DynamicMapFinishedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DynamicMapFinished(ESRI.ArcGIS.Carto.IDynamicMapEvents_DynamicMapFinishedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        // Only the DynamicMapFinished field is compared, so sinks created for
                        // other events never match here.
                        if (((pSink.m_DynamicMapFinishedDelegate != null) 
                                    && pSink.m_DynamicMapFinishedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same lazy-init, advise and list pattern, storing the handler in the BeforeDynamicDraw
        /// field.
        /// </summary>
        public void add_BeforeDynamicDraw(ESRI.ArcGIS.Carto.IDynamicMapEvents_BeforeDynamicDrawEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_BeforeDynamicDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_BeforeDynamicDraw(ESRI.ArcGIS.Carto.IDynamicMapEvents_BeforeDynamicDrawEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        // Matches the first sink whose BeforeDynamicDraw delegate equals the
                        // handler. The same last-sink release and the same break follow.
                        if (((pSink.m_BeforeDynamicDrawDelegate != null) 
                                    && pSink.m_BeforeDynamicDrawDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add pattern, storing the handler in the AfterDynamicDraw field.
        /// </summary>
        public void add_AfterDynamicDraw(ESRI.ArcGIS.Carto.IDynamicMapEvents_AfterDynamicDrawEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_AfterDynamicDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_AfterDynamicDraw(ESRI.ArcGIS.Carto.IDynamicMapEvents_AfterDynamicDrawEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IDynamicMapEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        // Matches on the AfterDynamicDraw field only. Removing the last remaining
                        // sink of any event releases the shared connection point.
                        if (((pSink.m_AfterDynamicDrawDelegate != null) 
                                    && pSink.m_AfterDynamicDrawDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// No connection is made until the first add.
        /// </summary>
        public IDynamicMapEvents_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Runs the class's Finalize cleanup directly, then SuppressFinalize stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
