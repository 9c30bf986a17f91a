/*
 * Bridges COM connection-point events from an editing source object to .NET delegates, with one
 * add_ and remove_ pair per event. The constructor keeps only a weak reference to the source's
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point by
 * its interface GUID and creates the list of sink helpers. Each add_ call creates its own sink
 * helper, advises it on the connection point and records the returned cookie with the delegate, so
 * every subscribed handler holds a separate COM connection. Each remove_ call unadvises the first
 * matching helper; when that was the last one, it releases the connection point so a later add_
 * starts over.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IEngineEditEvents_EventProvider : IEngineEditEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so that this provider does not by itself keep the source object alive; Init reads
        /// it back through Target whenever the connection point has to be found.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers for every subscribed handler of every event kind, in subscription order;
        /// null before the first add_ and again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last remove_; add_ methods test it to
        /// decide whether Init must run, while remove_ methods test the list instead.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        //
        // Constructor for the Event provider
        //
        public IEngineEditEvents_EventProvider(Object pCPC)
        {
            // The cast throws InvalidCastException at construction if the object does not
            // implement IConnectionPointContainer, rather than on the first subscription.
            IConnectionPointContainer pCPContainer = (IConnectionPointContainer)pCPC;
            // A short weak reference (trackResurrection false), so Target stops yielding the
            // container as soon as it becomes eligible for finalization.
            m_wkConnectionPointContainer = new WeakReference(pCPContainer, false);
        }

        //
        // Dispose for the Event provider
        //
        public void Dispose()
        {
            // Runs Finalize directly so the cleanup happens now instead of waiting for the garbage
            // collector.
            Finalize();

            // Finalize has already run, so the garbage collector is told not to run it a second
            // time for this object.
            System.GC.SuppressFinalize(this);
        }

        //
        // Helper function called by add.
        //
        private void Init()
        {
            // Receives the connection point found for the event interface below.
            IConnectionPoint pCP = null;
            // Interface ID of the outgoing event interface whose connection point is requested;
            // the source must expose a connection point for exactly this ID.
            Guid tmp = new Guid(
                0xe771de79, 0x605e, 0x4e6c, 0xba,
                0x52, 0x56, 0x89, 0xb1,
                0x90, 0x94, 0x41);
            // The container is recovered from the weak reference, so the source object must still
            // be alive when the first handler is added.
            IConnectionPointContainer isource = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // The IID is passed by ref as the COM signature requires; the found connection point
            // comes back through pCP.
            isource.FindConnectionPoint(ref tmp, out pCP);
            //locking occurs in the calling procedure
            m_ConnectionPoint = pCP;
            // A fresh list is created together with the connection point, so the two fields are
            // set and cleared as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }

        //
        // Method to add an Event handler OnSelectionChanged()
        //
        public void add_OnSelectionChanged(IEngineEditEvents_OnSelectionChangedEventHandler pD)
        {
            // One helper per handler: the helper carries both the COM cookie and the single
            // delegate stored for it.
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            // Serializes this subscription with every other add_ and remove_ call, since all of
            // them share m_ConnectionPoint and m_aEventSinkHelpers.
            lock (this)
            {
                // Lazy setup: the connection point is looked up only when a first handler arrives,
                // or again after the last one was removed and it was released.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // Advise hands the helper to the COM source as an event sink and returns the
                // cookie that identifies this one connection.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                // The cookie must be kept, because Unadvise in remove_OnSelectionChanged can only
                // drop the connection by that value.
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnSelectionChangedDelegate = pD;
                // Adding the same delegate twice creates two helpers and two connections; each
                // needs its own remove call.
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnSelectionChanged()
        //
        public void remove_OnSelectionChanged(IEngineEditEvents_OnSelectionChangedEventHandler pD)
        {
            // Uses the same lock as the add_ methods, so the list cannot change while it is being
            // scanned.
            lock (this)
            {
                // Null when no handler was ever added or the last one was removed; the call then
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removing, so it still includes the entry about to
                    // go; it drives both the loop bound and the last-handler test below.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips helpers of other event kinds. Equals on delegates
                        // matches the same method on the same target, so a new but equal delegate
                        // still finds its entry.
                        if (pSinkHelper.m_OnSelectionChangedDelegate != null && pSinkHelper.m_OnSelectionChangedDelegate.Equals(pD))
                        {
                            // The helper is dropped from the list before the COM connection is
                            // cut; pSinkHelper still holds its cookie for the next call.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Disconnects only this helper's sink; other handlers keep their own
                            // connections.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // True only when this was the single remaining helper across all
                            // events. For example, a count of 1 before removal leaves 0; with 3
                            // before, 2 remain and the connection point is kept.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields makes the next add_ call run Init again and
                                // find a new connection point.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed; stopping here also keeps the loop
                            // from using the stale count after RemoveAt shifted the entries.
                            break;
                        }
                    }
                }
            } 
        }

        //
        // Method to add an Event handler OnTargetLayerChanged()
        //
        public void add_OnTargetLayerChanged(IEngineEditEvents_OnTargetLayerChangedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Init runs here only if no connection point is held yet, whichever event was
                // subscribed first.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Only this delegate field is set on the helper, which is how
                // remove_OnTargetLayerChanged later tells its entries apart from those of other
                // events.
                pSinkHelper.m_OnTargetLayerChangedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnTargetLayerChanged()
        //
        public void remove_OnTargetLayerChanged(IEngineEditEvents_OnTargetLayerChangedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: three helpers of mixed events, one of which matches at index 1;
                    // iHelper is 3, the entry is removed and two remain, so the connection point
                    // stays.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnTargetLayerChangedDelegate != null && pSinkHelper.m_OnTargetLayerChangedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved when this handler was added.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The helper list is also nulled below, so a later remove_ call
                                // finds nothing and returns.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnCurrentTaskChanged()
        //
        public void add_OnCurrentTaskChanged(IEngineEditEvents_OnCurrentTaskChangedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            // Init, Advise and list insertion all run under one lock, so a concurrent remove_
            // cannot release the connection point midway.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // If Advise throws, the helper is not added to the list and no cookie is recorded.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCurrentTaskChangedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnCurrentTaskChanged()
        //
        public void remove_OnCurrentTaskChanged(IEngineEditEvents_OnCurrentTaskChangedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler that was never added, or was already removed, matches nothing
                        // and the loop ends without change.
                        if (pSinkHelper.m_OnCurrentTaskChangedDelegate != null && pSinkHelper.m_OnCurrentTaskChangedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iHelper is the count before RemoveAt, so a value of 1 means the list
                            // is now empty.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnSketchModified()
        //
        public void add_OnSketchModified(IEngineEditEvents_OnSketchModifiedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Same lazy check as every add_ method: a null m_ConnectionPoint means Init has
                // not run or its result was released.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise succeeded, next to the cookie that
                // connection returned.
                pSinkHelper.m_OnSketchModifiedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnSketchModified()
        //
        public void remove_OnSketchModified(IEngineEditEvents_OnSketchModifiedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        // Entries are cast back from object; the list only ever receives
                        // IEngineEditEvents_SinkHelper instances from the add_ methods.
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnSketchModifiedDelegate != null && pSinkHelper.m_OnSketchModifiedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Once Unadvise returns, this helper is no longer referenced by the
                            // provider.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop right after a match means a delegate added twice
                            // needs two remove calls.
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnSketchFinished()
        //
        public void add_OnSketchFinished(IEngineEditEvents_OnSketchFinishedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Whichever add_ method runs first pays for the FindConnectionPoint lookup; later
                // ones reuse m_ConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // A new COM connection is opened for every handler, even when other handlers of
                // the same event are already subscribed.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnSketchFinishedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnSketchFinished()
        //
        public void remove_OnSketchFinished(IEngineEditEvents_OnSketchFinishedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // With a single helper in the list, iHelper is 1, and a match also releases
                    // the connection point.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper created by add_OnSketchFinished is the only kind on which this
                        // code sets m_OnSketchFinishedDelegate.
                        if (pSinkHelper.m_OnSketchFinishedDelegate != null && pSinkHelper.m_OnSketchFinishedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnAfterDrawSketch()
        //
        public void add_OnAfterDrawSketch(IEngineEditEvents_OnAfterDrawSketchEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // The connection point is shared by all event kinds; one Init serves every add_
                // method until it is released.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Recording the delegate on the helper ties it to the cookie set just above.
                pSinkHelper.m_OnAfterDrawSketchDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnAfterDrawSketch()
        //
        public void remove_OnAfterDrawSketch(IEngineEditEvents_OnAfterDrawSketchEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, not by reference, so the caller may
                        // pass a freshly built delegate for the same method and target.
                        if (pSinkHelper.m_OnAfterDrawSketchDelegate != null && pSinkHelper.m_OnAfterDrawSketchDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Releasing on the last removal drops this provider's reference to the
                            // COM connection point.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields go back to the state they had before the first add_.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnStartEditing()
        //
        public void add_OnStartEditing(IEngineEditEvents_OnStartEditingEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // With no connection point held, Init fetches it and creates the empty helper
                // list.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // The helper is advised before it is added to the list, so the list holds only
                // helpers with a returned cookie.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnStartEditingDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnStartEditing()
        //
        public void remove_OnStartEditing(IEngineEditEvents_OnStartEditingEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The loop bound is fixed here; the break after a match keeps it from running
                    // past the shortened list.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnStartEditingDelegate != null && pSinkHelper.m_OnStartEditingDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie selects which of possibly many connections on the same
                            // connection point is closed.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnStopEditing()
        //
        public void add_OnStopEditing(IEngineEditEvents_OnStopEditingEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            // The lock also covers the test of m_ConnectionPoint, so two first subscriptions
            // cannot both run Init.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Each helper serves exactly one delegate; subscribing two handlers to this event
                // yields two helpers.
                pSinkHelper.m_OnStopEditingDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnStopEditing()
        //
        public void remove_OnStopEditing(IEngineEditEvents_OnStopEditingEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Entries for other events fail the null check and are passed over without
                        // calling Equals.
                        if (pSinkHelper.m_OnStopEditingDelegate != null && pSinkHelper.m_OnStopEditingDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Example: one OnStopEditing handler and one OnAbort handler give
                            // iHelper 2, so removing either keeps the connection point open.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnConflictsDetected()
        //
        public void add_OnConflictsDetected(IEngineEditEvents_OnConflictsDetectedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // After the last handler of any event is removed, this test is true again and a
                // new connection point is looked up.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // The cookie comes back from the source through the out parameter; the zero
                // assigned above is overwritten.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnConflictsDetectedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnConflictsDetected()
        //
        public void remove_OnConflictsDetected(IEngineEditEvents_OnConflictsDetectedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A null pD never matches, since Equals on a non-null delegate returns
                        // false for null.
                        if (pSinkHelper.m_OnConflictsDetectedDelegate != null && pSinkHelper.m_OnConflictsDetectedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The test uses the pre-removal count, not m_aEventSinkHelpers.Count,
                            // which is already one lower here.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnCreateFeature()
        //
        public void add_OnCreateFeature(IEngineEditEvents_OnCreateFeatureEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Init also resets m_aEventSinkHelpers to a new empty list.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCreateFeatureDelegate = pD;
                // The list keeps the helper reachable for later removal by delegate.
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnCreateFeature()
        //
        public void remove_OnCreateFeature(IEngineEditEvents_OnCreateFeatureEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Scanning is linear over all helpers of all events, in the order they were
                    // added.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnCreateFeatureDelegate != null && pSinkHelper.m_OnCreateFeatureDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Only an empty list after removal triggers the release; otherwise
                            // other subscribers still depend on the connection point.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnChangeFeature()
        //
        public void add_OnChangeFeature(IEngineEditEvents_OnChangeFeatureEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // The null test and Init sit inside the lock, so the connection point is set
                // before Advise uses it.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // The helper keeps one delegate per instance; its other delegate fields are not
                // assigned here.
                pSinkHelper.m_OnChangeFeatureDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnChangeFeature()
        //
        public void remove_OnChangeFeature(IEngineEditEvents_OnChangeFeatureEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The earliest-added matching helper is the one removed.
                        if (pSinkHelper.m_OnChangeFeatureDelegate != null && pSinkHelper.m_OnChangeFeatureDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // With the connection point gone, the null list below makes later
                                // remove_ calls exit at their first check.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnDeleteFeature()
        //
        public void add_OnDeleteFeature(IEngineEditEvents_OnDeleteFeatureEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Lazy lookup again; handlers added to several events reuse one connection point.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // Advise registers the helper object itself as the sink, cast to object as the COM
                // signature requires.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnDeleteFeatureDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnDeleteFeature()
        //
        public void remove_OnDeleteFeature(IEngineEditEvents_OnDeleteFeatureEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        // Each list entry is a sink helper, whichever add_ method added it.
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnDeleteFeatureDelegate != null && pSinkHelper.m_OnDeleteFeatureDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Example: removing the only OnDeleteFeature handler while two
                            // OnVertexMoved handlers exist gives iHelper 3, so nothing is
                            // released.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnVertexMoved()
        //
        public void add_OnVertexMoved(IEngineEditEvents_OnVertexMovedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Subscribing to this event first still creates the shared helper list used by all
                // events.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // The delegate and cookie stay paired on the helper for the whole subscription.
                pSinkHelper.m_OnVertexMovedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnVertexMoved()
        //
        public void remove_OnVertexMoved(IEngineEditEvents_OnVertexMovedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers whose OnVertexMoved delegate is set can match here.
                        if (pSinkHelper.m_OnVertexMovedDelegate != null && pSinkHelper.m_OnVertexMovedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The next add_ of any event will rebuild the connection through
                                // Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnVertexAdded()
        //
        public void add_OnVertexAdded(IEngineEditEvents_OnVertexAddedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Init must run before Advise, since m_ConnectionPoint is otherwise null.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // A separate connection per handler means the source notifies each helper's sink
                // independently.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnVertexAddedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnVertexAdded()
        //
        public void remove_OnVertexAdded(IEngineEditEvents_OnVertexAddedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality decides the match, so a handler that differs only in
                        // its target object leaves the entry in place.
                        if (pSinkHelper.m_OnVertexAddedDelegate != null && pSinkHelper.m_OnVertexAddedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // When this was the last helper, the released connection point and the
                            // list are both cleared.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Break ends the scan after one removal, because iHelper no longer
                            // matches the list size.
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnVertexDeleted()
        //
        public void add_OnVertexDeleted(IEngineEditEvents_OnVertexDeletedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Same first-subscription path: look up the connection point, create the list,
                // then advise.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Because the delegate is stored after Advise, a failed Advise leaves no
                // half-registered entry in the list.
                pSinkHelper.m_OnVertexDeletedDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnVertexDeleted()
        //
        public void remove_OnVertexDeleted(IEngineEditEvents_OnVertexDeletedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // For an empty but non-null list (count 0), the loop body never runs.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnVertexDeletedDelegate != null && pSinkHelper.m_OnVertexDeletedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Only this helper's connection is closed; the shared connection point
                            // stays unless the list is now empty.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnBeforeStopEditing()
        //
        public void add_OnBeforeStopEditing(IEngineEditEvents_OnBeforeStopEditingEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // m_ConnectionPoint is the sole signal for whether Init is needed; the list is
                // created alongside it.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnBeforeStopEditingDelegate = pD;
                // List order follows the order of add_ calls across all events.
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            }
        }

        //
        // Method to remove an Event handler OnBeforeStopEditing()
        //
        public void remove_OnBeforeStopEditing(IEngineEditEvents_OnBeforeStopEditingEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Both conditions are needed: the field check filters by event, and Equals
                        // picks the specific handler.
                        if (pSinkHelper.m_OnBeforeStopEditingDelegate != null && pSinkHelper.m_OnBeforeStopEditingDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iHelper 1 means this call removed the last handler; the released
                            // objects are not reused.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnAbort()
        //
        public void add_OnAbort(IEngineEditEvents_OnAbortEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Adding an abort handler first triggers the same lookup as any other event.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // Advise returns a cookie that identifies this helper's connection on this
                // connection point.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnAbortDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnAbort()
        //
        public void remove_OnAbort(IEngineEditEvents_OnAbortEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // iHelper records how many helpers existed before this removal, across every
                    // event type.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnAbortDelegate != null && pSinkHelper.m_OnAbortDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Example: a list holding one abort helper gives iHelper 1, so after
                            // Unadvise the connection point is released.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Method to add an Event handler OnStartOperation()
        //
        public void add_OnStartOperation(IEngineEditEvents_OnStartOperationEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Init runs at most once per open connection point, guarded by this null test
                // under the lock.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Only the start-operation delegate is stored on this helper.
                pSinkHelper.m_OnStartOperationDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnStartOperation()
        //
        public void remove_OnStartOperation(IEngineEditEvents_OnStartOperationEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper for a different event is not matched here, even with the same
                        // delegate, because this code set a different field on it.
                        if (pSinkHelper.m_OnStartOperationDelegate != null && pSinkHelper.m_OnStartOperationDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The release path runs only for the final helper; earlier removals
                            // just unadvise.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } 
        }

        //
        // Method to add an Event handler OnBeforeStopOperation()
        //
        public void add_OnBeforeStopOperation(IEngineEditEvents_OnBeforeStopOperationEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // The first subscriber of any event triggers Init here.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnBeforeStopOperationDelegate = pD;
                // Appended at the end, so on removal it is found after older matching entries.
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnBeforeStopOperation()
        //
        public void remove_OnBeforeStopOperation(IEngineEditEvents_OnBeforeStopOperationEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removal needs the delegate that was added, compared with Equals.
                        if (pSinkHelper.m_OnBeforeStopOperationDelegate != null && pSinkHelper.m_OnBeforeStopOperationDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // A count of 2 or more before removal leaves others subscribed, so the
                            // connection point is kept.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } 
        }

        //
        // Method to add an Event handler OnStopOperation()
        //
        public void add_OnStopOperation(IEngineEditEvents_OnStopOperationEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Guarded by the lock, so concurrent first subscriptions see the result of a
                // single Init.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // The COM source now holds this helper as a sink until its cookie is unadvised.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnStopOperationDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnStopOperation()
        //
        public void remove_OnStopOperation(IEngineEditEvents_OnStopOperationEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Captured once; RemoveAt below makes the live Count differ from it.
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_OnStopOperationDelegate != null && pSinkHelper.m_OnStopOperationDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Last helper gone: release the connection point and clear the shared
                            // state.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } 
        }

        //
        // Method to add an Event handler OnSaveEdits()
        //
        public void add_OnSaveEdits(IEngineEditEvents_OnSaveEditsEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // A released connection point is never reused; this test forces a fresh lookup.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // The save-edits delegate is paired with the cookie stored one line above.
                pSinkHelper.m_OnSaveEditsDelegate = pD;
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnSaveEdits()
        //
        public void remove_OnSaveEdits(IEngineEditEvents_OnSaveEditsEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // If pD was added more than once, only its oldest helper is removed by
                        // this call.
                        if (pSinkHelper.m_OnSaveEditsDelegate != null && pSinkHelper.m_OnSaveEditsDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling m_ConnectionPoint is what tells the next add_ call it
                                // must run Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } 
        }

        //
        // Method to add an Event handler OnCurrentZChanged()
        //
        public void add_OnCurrentZChanged(IEngineEditEvents_OnCurrentZChangedEventHandler pD)
        {
            IEngineEditEvents_SinkHelper pSinkHelper;
            Int32 dwCookie;

            lock (this)
            {
                // Same lazy initialization as the other add_ methods.
                if (m_ConnectionPoint == null)
                    Init();
                pSinkHelper = new IEngineEditEvents_SinkHelper();

                dwCookie = 0;
                // One Advise per handler; the returned cookie identifies that handler's
                // connection.
                m_ConnectionPoint.Advise((object)pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCurrentZChangedDelegate = pD;
                // The new helper joins all others in the shared list, which every remove_ method
                // scans.
                m_aEventSinkHelpers.Add((object)pSinkHelper);
            } 
        }

        //
        // Method to remove an Event handler OnCurrentZChanged()
        //
        public void remove_OnCurrentZChanged(IEngineEditEvents_OnCurrentZChangedEventHandler pD)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iHelper = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iHelper; i++)
                    {
                        IEngineEditEvents_SinkHelper pSinkHelper = (IEngineEditEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only a helper created by add_OnCurrentZChanged with an equal
                        // delegate.
                        if (pSinkHelper.m_OnCurrentZChangedDelegate != null && pSinkHelper.m_OnCurrentZChangedDelegate.Equals(pD))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Example: with one helper left in the list, removing it gives iHelper
                            // 1 and the connection point is released.
                            if (iHelper <= 1)
                            {
                                //Release Connection Point
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal, leaving any duplicate subscriptions of the
                            // same delegate in place.
                            break;
                        }
                    }
                }
            } 
        }

    }
}
