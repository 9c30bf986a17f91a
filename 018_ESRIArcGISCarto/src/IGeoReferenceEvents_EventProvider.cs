/*
 * Connects .NET handlers for georeference events to a COM connection point, with one advised sink
 * helper for each added handler. The first add calls Init to find the connection point and create
 * the sink list. Each remove unadvises the first sink with an equal delegate for that event, and
 * removing the last sink releases the connection point and nulls both fields, so a later add
 * starts over. All add and remove calls lock on this instance.
 */
namespace ESRI.ArcGIS.Carto {
    
    
    /// <summary>
    /// Event provider &apos;GeoReferenceEvents&apos;.
    /// </summary>
    internal sealed partial class IGeoReferenceEvents_EventProvider : ESRI.ArcGIS.Carto.IGeoReferenceEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Looks up the connection point for the fixed interface id and creates the sink list. It
        /// is reached only from an add, under the lock, when the connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid IID = new System.Guid(new byte[] {
                        203,
                        106,
                        46,
                        188,
                        89,
                        238,
                        109,
                        75,
                        145,
                        206,
                        78,
                        23,
                        67,
                        212,
                        3,
                        179});
            // If FindConnectionPoint throws, no field changes, so the next add retries the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates and advises a fresh sink, so duplicate handlers produce duplicate
        /// sinks that each need their own remove.
        /// </summary>
        public void add_GeoReferenceModified(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper();
                // The cookie returned by Advise is stored in the sink and is what remove later
                // passes to Unadvise.
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_GeoReferenceModifiedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose GeoReferenceModified delegate equals the handler. A
        /// null list or no match leaves everything as it was.
        /// </summary>
        public void remove_GeoReferenceModified(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        if (((pSink.m_GeoReferenceModifiedDelegate != null) 
                                    && pSink.m_GeoReferenceModifiedDelegate.Equals(A_1))) {
                            this.m_aEventSinkHelpers.RemoveAt(mIndex);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // mCount was taken before RemoveAt, so a value of 1 means the list is
                            // now empty. The connection point is then released and both fields are
                            // reset for a fresh Init.
                            if ((mCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops the loop because RemoveAt has shifted the entries and mCount
                            // is out of date. It also limits each call to removing a single sink.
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
        /// Same pattern as add_GeoReferenceModified, filling the GeoReferenceReset delegate field
        /// of a new sink.
        /// </summary>
        public void add_GeoReferenceReset(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceResetEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_GeoReferenceResetDelegate = A_1;
                this.m_aEventSinkHelpers.Add(pSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_GeoReferenceReset(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceResetEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int mIndex = 0;
                    int mCount = this.m_aEventSinkHelpers.Count;
                    for (
                    ; (mIndex < mCount); 
                    mIndex = (mIndex + 1)) {
                        ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper pSink = ((ESRI.ArcGIS.Carto.IGeoReferenceEvents_SinkHelper)(this.m_aEventSinkHelpers[mIndex]));
                        // Compares only the GeoReferenceReset field, so sinks holding a
                        // GeoReferenceModified handler are skipped.
                        if (((pSink.m_GeoReferenceResetDelegate != null) 
                                    && pSink.m_GeoReferenceResetDelegate.Equals(A_1))) {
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
        /// Throws InvalidCastException unless the object implements IConnectionPointContainer.
        /// Connecting waits for the first add.
        /// </summary>
        public IGeoReferenceEvents_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Runs Finalize directly and then suppresses it, so the cleanup does not run again during
        /// garbage collection.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
