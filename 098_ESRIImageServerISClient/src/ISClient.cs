/*
 * Exposes the Reporting events of two COM client objects as .NET event add and remove methods.
 * Each provider wraps the object's connection point container. On the first handler added it looks
 * up the connection point and creates a list of sink helpers. Each handler gets its own helper,
 * which is advised with the connection point and keeps the cookie and the delegate. When the last
 * helper is removed, the connection point is released and the state is cleared, so a later add
 * starts over. All access to this shared state is serialized by locking on the provider instance.
 */
#pragma warning disable 1591

namespace ESRI.ImageServer.ISClient {
    using ESRI.ImageServer.ISGlobal;
    using System.Runtime.InteropServices;
    using System;
    
    
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IClientObjectEvents_EventProvider : _IClientObjectEvents_Event, IDisposable {
        
        // Connection point container object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // List of current event sinks (helpers).
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Runs lazily on the first add, or on the first add after the last handler was removed. A
        /// failing FindConnectionPoint call surfaces as an exception and leaves m_ConnectionPoint
        /// null, so the next add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Fixed interface identifier of the event interface whose connection point is
            // requested from the container.
            System.Guid tmpGuid = new System.Guid(new System.Byte[] { 254, 247, 93, 97, 203, 87, 115, 77, 174, 134, 191, 100, 254, 104, 70, 67 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call advises a new sink, even for a delegate already added. Adding the same
        /// handler twice gives two sinks, and the handler needs two removals.
        /// </summary>
        public void add_Reporting(_IClientObjectEvents_ReportingEventHandler obj0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IClientObjectEvents_SinkHelper tmpSinkHelper = new _IClientObjectEvents_SinkHelper();
                int adviseConnectionCooky = 0;
                // The cookie returned here is the only key Unadvise accepts, so it must be stored
                // on the helper before the helper joins the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out adviseConnectionCooky);
                tmpSinkHelper.m_dwCookie = adviseConnectionCooky;
                tmpSinkHelper.m_ReportingDelegate = obj0;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose delegate equals obj0, then stops. A delegate that
        /// was never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Reporting(_IClientObjectEvents_ReportingEventHandler obj0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index = (index + 1)) {
                        _IClientObjectEvents_SinkHelper tmpSinkHelper = ((_IClientObjectEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so an equal but separately
                        // created delegate also matches.
                        if (((tmpSinkHelper.m_ReportingDelegate != null) && tmpSinkHelper.m_ReportingDelegate.Equals(obj0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // helperCount was read before RemoveAt, so a value of 1 means the list
                            // is now empty. The connection point is then released and both fields
                            // are nulled, which sends the next add back through Init.
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Only stores the container; the cast throws if the object does not implement
        /// IConnectionPointContainer. No COM call is made until the first handler is added.
        /// </summary>
        public _IClientObjectEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes through reflection the non-public instance method named Finalize found on the
        /// runtime type, then suppresses finalization so the garbage collector does not run it
        /// again.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IAISClientObjectEvents_EventProvider : _IAISClientObjectEvents_Event, IDisposable {
        
        // Connection point container object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // List of current event sinks (helpers).
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Same lazy lookup as the other provider, but for the AIS client's event interface, named
        /// by its own identifier below.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmpGuid = new System.Guid(new System.Byte[] { 52, 203, 130, 128, 247, 90, 172, 71, 137, 65, 62, 220, 181, 140, 34, 245 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Same locking, lazy initialization and per-handler advising as the other provider's
        /// add_Reporting.
        /// </summary>
        public void add_Reporting(_IAISClientObjectEvents_ReportingEventHandler obj0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IAISClientObjectEvents_SinkHelper tmpSinkHelper = new _IAISClientObjectEvents_SinkHelper();
                int adviseConnectionCooky = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out adviseConnectionCooky);
                tmpSinkHelper.m_dwCookie = adviseConnectionCooky;
                tmpSinkHelper.m_ReportingDelegate = obj0;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching helper only and releases the connection point when the list
        /// becomes empty, as in the other provider.
        /// </summary>
        public void remove_Reporting(_IAISClientObjectEvents_ReportingEventHandler obj0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index = (index + 1)) {
                        _IAISClientObjectEvents_SinkHelper tmpSinkHelper = ((_IAISClientObjectEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_ReportingDelegate != null) && tmpSinkHelper.m_ReportingDelegate.Equals(obj0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // helperCount is the count taken before the removal, so 1 here means
                            // no helpers remain.
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        
        public _IAISClientObjectEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other provider's
        /// Dispose.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
