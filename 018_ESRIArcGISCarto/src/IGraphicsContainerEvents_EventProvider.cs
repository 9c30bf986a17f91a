/*
 * Connects .NET handlers for graphics container element events to a COM connection point. Each
 * added handler gets its own sink helper, advised separately, with the connection cookie kept in
 * that sink. The first add triggers Init, which finds the connection point and creates the shared
 * sink list for all five events. A remove unadvises the first sink with an equal delegate for that
 * event. When the last sink of any event is removed, the connection point is released and both
 * fields are nulled, so the next add runs Init again. Adds and removes are serialized by locking
 * this instance.
 */
namespace ESRI.ArcGIS.Carto {
    
    
    /// <summary>
    /// Event provider &apos;GraphicsContainerEvents&apos;.
    /// </summary>
    internal sealed partial class IGraphicsContainerEvents_EventProvider : ESRI.ArcGIS.Carto.IGraphicsContainerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Finds the connection point for the fixed interface id and creates the empty sink list
        /// that all five event pairs share. It is only called by an add method, under the lock,
        /// while the connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid IID = new System.Guid(new byte[] {
                        124,
                        112,
                        148,
                        134,
                        226,
                        212,
                        119,
                        79,
                        160,
                        47,
                        211,
                        99,
                        151,
                        168,
                        83,
                        77});
            // An exception here leaves both fields unset, so a later add will try the lookup
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call adds a new sink and a separate connection. Registering the same handler twice
        /// needs two removes to detach it fully.
        /// </summary>
        public void add_ElementAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementAddedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper();
                // The sink is advised before it is listed. If Advise throws, the list is unchanged
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_ElementAddedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans in insertion order and removes the first sink whose ElementAdded delegate equals
        /// the handler. It does nothing if the list is null or no sink matches.
        /// </summary>
        public void remove_ElementAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementAddedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    // The count is taken before removal, and the loop below relies on it both as
                    // its bound and to detect that the removed sink was the last one.
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_ElementAddedDelegate != null) 
                                    && pSink.m_ElementAddedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Example: if two sinks exist, mCount is 2 and the connection stays
                            // open. If only the matching sink exists, mCount is 1, so the
                            // connection point is released and Init will run on the next add.
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop is required. After RemoveAt the list is one shorter
                            // than mCount, so another pass could read past its end.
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
        /// Adds a sink whose ElementsAdded field holds the handler, following the same lazy-init
        /// and advise steps.
        /// </summary>
        public void add_ElementsAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementsAddedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_ElementsAddedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the ElementsAdded field only, so a sink created for ElementAdded is never
        /// removed by this method.
        /// </summary>
        public void remove_ElementsAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementsAddedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        // A sink whose ElementsAdded field is null belongs to another event and is
                        // skipped by this check.
                        if (((pSink.m_ElementsAddedDelegate != null) 
                                    && pSink.m_ElementsAddedDelegate.Equals(A_1))) {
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
        /// Same add steps, storing the handler in the ElementDeleted field of a new sink.
        /// </summary>
        public void add_ElementDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementDeletedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_ElementDeletedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose ElementDeleted delegate equals the handler, then unadvises
        /// it with its stored cookie.
        /// </summary>
        public void remove_ElementDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementDeletedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_ElementDeletedDelegate != null) 
                                    && pSink.m_ElementDeletedDelegate.Equals(A_1))) {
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
        /// Same add steps, storing the handler in the AllElementsDeleted field of a new sink.
        /// </summary>
        public void add_AllElementsDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_AllElementsDeletedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_AllElementsDeletedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the AllElementsDeleted field. The last-sink release applies no matter which
        /// events the earlier sinks served.
        /// </summary>
        public void remove_AllElementsDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_AllElementsDeletedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_AllElementsDeletedDelegate != null) 
                                    && pSink.m_AllElementsDeletedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Reached only when this was the sole remaining sink. Releasing the
                            // connection point here means a later add must look it up again
                            // through Init.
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
        /// Same add steps, storing the handler in the ElementUpdated field of a new sink.
        /// </summary>
        public void add_ElementUpdated(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementUpdatedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_ElementUpdatedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose ElementUpdated delegate equals the handler. A handler that
        /// was never added is silently ignored.
        /// </summary>
        public void remove_ElementUpdated(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementUpdatedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGraphicsContainerEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_ElementUpdatedDelegate != null) 
                                    && pSink.m_ElementUpdatedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // mCount was 1, so the list is empty now. The connection point is
                            // released and both fields are nulled together.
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
        /// The connection point itself is found later, by Init.
        /// </summary>
        public IGraphicsContainerEvents_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize keeps the garbage collector from
        /// repeating that cleanup.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
