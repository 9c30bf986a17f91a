/*
 * Connects COM connection-point events from a schematic dataset to .NET delegates. Each add
 * accessor wraps one delegate in a new sink helper and advises that helper on the container's
 * connection point. Each remove accessor finds the matching helper, unadvises it by its cookie and
 * drops it from the list. Init creates the connection point and the shared helper list on the
 * first subscription, and both are released together when the last helper of any event is removed,
 * so the two fields are either both null or both set. Every accessor locks the instance before
 * touching this shared state, and the constructor only records the container, so nothing is
 * contacted until an add call.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComVisible(false)]
    internal sealed partial class ISchematicDatasetEvents_EventProvider : ISchematicDatasetEvents_Event, IDisposable
    {
        #region Private data

        /// <summary>
        /// Set once by the constructor and read only by Init through Target. Because the reference
        /// is weak, this provider does not by itself keep the event source from being collected.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, for all events together, in subscription
        /// order. It is null before the first add and again after the last helper is removed, and
        /// it is always null or set at the same moments as m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point that every helper is advised on and later unadvised from by cookie.
        /// It is found lazily by Init, and null here is what tells an add accessor to call Init
        /// again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add accessors, while the lock is held, when m_ConnectionPoint is
        /// null. The container must still be reachable: if the weak target has been collected, or
        /// the constructor got null, the cast yields null and the call throws before either field
        /// is assigned.
        /// </summary>
        private void Init()
        {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint aPoint = null;
			// Identifies the outgoing interface that FindConnectionPoint should return a
			// connection point for. It is built on each Init call rather than stored.
			Guid IID_ISchematicDatasetEvents = new Guid(0x0edbc4ad, 0x047f, 0x4b31, 0xa1, 0xdf, 0xab, 0x46, 0xce, 0x35, 0xb3, 0x46);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_ISchematicDatasetEvents, out aPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)aPoint;
            // A fresh empty list is made on every Init, which is safe because a teardown only
            // happens once the previous list has emptied.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region ISchematicDatasetEvents_Event Members

        /// <summary>
        /// Each call advises its own new sink, so N subscriptions give N separate COM connections
        /// with N cookies. Adding the same delegate twice creates two helpers, and each one needs
        /// its own remove call.
        /// </summary>
        public void add_AfterLoadDiagram(ISchematicDatasetEvents_AfterLoadDiagramEventHandler A_1)
        {
            try
            {
                // Locking the instance serializes all add and remove accessors, so Init, the list
                // and the connection point are changed by one thread at a time. The finally block
                // releases the lock even when Advise or Init throws.
                System.Threading.Monitor.Enter(this);
                // This runs on the first subscription, and again on the first subscription after a
                // full teardown.
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                // Advise registers the helper as a sink and returns its cookie. If Advise throws,
                // the helper is never added to the list, so the list only holds advised sinks.
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                // The cookie stays on the helper because Unadvise needs it when this subscription
                // is removed.
                aHelper.m_dwCookie = aCookie;
                // Only this event's delegate field is set, and the helper's other delegate fields
                // stay null. Each remover checks only its own field, so this helper can be matched
                // only by remove_AfterLoadDiagram.
                aHelper.m_AfterLoadDiagramDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the shared list in subscription order and removes at most the first helper whose
        /// AfterLoadDiagram delegate equals A_1, using delegate equality on target and method. When
        /// there are no subscriptions, or A_1 was never added, nothing changes.
        /// </summary>
        public void remove_AfterLoadDiagram(ISchematicDatasetEvents_AfterLoadDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                // This is null when nothing was ever added or after the last helper was removed,
                // and then the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is captured before any removal. It serves both as the loop bound
                    // and to tell whether the removed helper was the last one.
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        // The null check skips helpers that were created for other events, because
                        // their AfterLoadDiagram field was never set.
                        if (aHelper.m_AfterLoadDiagramDelegate != null && aHelper.m_AfterLoadDiagramDelegate.Equals(A_1))
                        {
                            // The helper leaves the list before Unadvise is called, so it is gone
                            // from the list even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            // Unadvising by cookie detaches only this sink, and the other advised
                            // helpers keep receiving events.
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            // The check uses the count of helpers for all events together. For
                            // example, with one AfterLoadDiagram and one OnOpenDataset helper,
                            // removing the first sees aIndex 2 and keeps the connection, and
                            // removing the second later sees 1 and tears it down.
                            if (aIndex <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields restores the initial state, so the next add
                                // accessor runs Init again and gets a new list.
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping right after RemoveAt is required because later entries have
                            // shifted down one place while aIndex is now stale, so continuing
                            // would skip an entry and could index past the end. It also limits
                            // each call to one removal.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Because the exit is in finally, the lock is released even if the cast, Unadvise
                // or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Works like the other add accessors: a new helper carrying only the AfterRefreshDiagram
        /// delegate, its own Advise and its own cookie.
        /// </summary>
        public void add_AfterRefreshDiagram(ISchematicDatasetEvents_AfterRefreshDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                // The delegate is set after Advise succeeds, and the helper joins the list last.
                aHelper.m_AfterRefreshDiagramDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose AfterRefreshDiagram delegate equals A_1. The connection
        /// is torn down only when that helper was the last entry of any event.
        /// </summary>
        public void remove_AfterRefreshDiagram(ISchematicDatasetEvents_AfterRefreshDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterRefreshDiagramDelegate != null && aHelper.m_AfterRefreshDiagramDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            // For example, with three helpers for any events, aIndex is 3 here and
                            // only this subscription is unadvised.
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds one advised sink for BeforeRefreshDiagram. Each call costs one Advise, even for a
        /// delegate that is already registered.
        /// </summary>
        public void add_BeforeRefreshDiagram(ISchematicDatasetEvents_BeforeRefreshDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // The null check runs inside the lock, so two threads subscribing at once cannot
                // both run Init.
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_BeforeRefreshDiagramDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the BeforeRefreshDiagram field only, so a delegate also registered for
        /// another event leaves that other subscription in place.
        /// </summary>
        public void remove_BeforeRefreshDiagram(ISchematicDatasetEvents_BeforeRefreshDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_BeforeRefreshDiagramDelegate != null && aHelper.m_BeforeRefreshDiagramDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes A_1 to OnOpenDataset through a dedicated sink helper and records that
        /// helper's cookie for later removal.
        /// </summary>
        public void add_OnOpenDataset(ISchematicDatasetEvents_OnOpenDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                // This is the only delegate field set on this helper.
                aHelper.m_OnOpenDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnOpenDataset subscription matching A_1. Calling it again removes the next
        /// duplicate, if there is one.
        /// </summary>
        public void remove_OnOpenDataset(ISchematicDatasetEvents_OnOpenDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_OnOpenDatasetDelegate != null && aHelper.m_OnOpenDatasetDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this, m_aEventSinkHelpers is null, so a repeated remove
                                // call returns at the null check.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Advises a new helper for OnChangeDataset. If Init or Advise throws, the list is left as
        /// it was.
        /// </summary>
        public void add_OnChangeDataset(ISchematicDatasetEvents_OnChangeDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_OnChangeDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Finds and unadvises the first OnChangeDataset helper equal to A_1, and releases the
        /// connection point if the list held only that helper.
        /// </summary>
        public void remove_OnChangeDataset(ISchematicDatasetEvents_OnChangeDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        // Equals on a multicast delegate compares the whole invocation list, so
                        // the remover must pass a delegate with the same targets and methods in
                        // the same order.
                        if (aHelper.m_OnChangeDatasetDelegate != null && aHelper.m_OnChangeDatasetDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an OnStartEditLayer subscription, with one helper and one cookie per call.
        /// </summary>
        public void add_OnStartEditLayer(ISchematicDatasetEvents_OnStartEditLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_OnStartEditLayerDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnStartEditLayer helper and leaves helpers for other events
        /// advised.
        /// </summary>
        public void remove_OnStartEditLayer(ISchematicDatasetEvents_OnStartEditLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_OnStartEditLayerDelegate != null && aHelper.m_OnStartEditLayerDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            // A count of zero cannot reach this line, because the loop body never
                            // runs on an empty list.
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an OnStopEditLayer subscription, with the same lazy Init and Advise sequence as the
        /// other add accessors.
        /// </summary>
        public void add_OnStopEditLayer(ISchematicDatasetEvents_OnStopEditLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_OnStopEditLayerDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one OnStopEditLayer helper equal to A_1. An unknown delegate leaves the list and
        /// the connection unchanged.
        /// </summary>
        public void remove_OnStopEditLayer(ISchematicDatasetEvents_OnStopEditLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_OnStopEditLayerDelegate != null && aHelper.m_OnStopEditLayerDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Advises a dedicated sink for AfterDrawLayer, whose cookie is kept on the helper.
        /// </summary>
        public void add_AfterDrawLayer(ISchematicDatasetEvents_AfterDrawLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterDrawLayerDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first AfterDrawLayer helper matching A_1 in subscription order.
        /// </summary>
        public void remove_AfterDrawLayer(ISchematicDatasetEvents_AfterDrawLayerEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterDrawLayerDelegate != null && aHelper.m_AfterDrawLayerDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                // The connection point is released only after its last sink has
                                // been unadvised.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds one AfterGenerateDiagram subscription. A second add of the same delegate creates a
        /// second helper.
        /// </summary>
        public void add_AfterGenerateDiagram(ISchematicDatasetEvents_AfterGenerateDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterGenerateDiagramDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest AfterGenerateDiagram helper equal to A_1. The full teardown happens
        /// only when it was the sole list entry.
        /// </summary>
        public void remove_AfterGenerateDiagram(ISchematicDatasetEvents_AfterGenerateDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterGenerateDiagramDelegate != null && aHelper.m_AfterGenerateDiagramDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an AfterUpdateDiagram subscription through a new advised helper.
        /// </summary>
        public void add_AfterUpdateDiagram(ISchematicDatasetEvents_AfterUpdateDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterUpdateDiagramDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AfterUpdateDiagram subscription matching A_1, unadvising it by its stored
        /// cookie.
        /// </summary>
        public void remove_AfterUpdateDiagram(ISchematicDatasetEvents_AfterUpdateDiagramEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterUpdateDiagramDelegate != null && aHelper.m_AfterUpdateDiagramDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an AfterEditGeometries subscription, taking the lock before Init, Advise and the
        /// list update.
        /// </summary>
        public void add_AfterEditGeometries(ISchematicDatasetEvents_AfterEditGeometriesEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterEditGeometriesDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first AfterEditGeometries helper matching A_1. Helpers whose field for this
        /// event is null are skipped.
        /// </summary>
        public void remove_AfterEditGeometries(ISchematicDatasetEvents_AfterEditGeometriesEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterEditGeometriesDelegate != null && aHelper.m_AfterEditGeometriesDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an AfterMoveFeatures subscription backed by its own sink and cookie.
        /// </summary>
        public void add_AfterMoveFeatures(ISchematicDatasetEvents_AfterMoveFeaturesEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterMoveFeaturesDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AfterMoveFeatures helper. If it was the only helper for any event, the
        /// connection point and the list are released and nulled.
        /// </summary>
        public void remove_AfterMoveFeatures(ISchematicDatasetEvents_AfterMoveFeaturesEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterMoveFeaturesDelegate != null && aHelper.m_AfterMoveFeaturesDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an AfterReconnectLink subscription through the shared lazy connection point.
        /// </summary>
        public void add_AfterReconnectLink(ISchematicDatasetEvents_AfterReconnectLinkEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterReconnectLinkDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first AfterReconnectLink helper equal to A_1 and then stops scanning.
        /// </summary>
        public void remove_AfterReconnectLink(ISchematicDatasetEvents_AfterReconnectLinkEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterReconnectLinkDelegate != null && aHelper.m_AfterReconnectLinkDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds a BeforeStopOperation subscription with a fresh helper and a separate Advise call.
        /// </summary>
        public void add_BeforeStopOperation(ISchematicDatasetEvents_BeforeStopOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_BeforeStopOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one BeforeStopOperation helper matching A_1. Further duplicates stay advised
        /// until they are removed one by one.
        /// </summary>
        public void remove_BeforeStopOperation(ISchematicDatasetEvents_BeforeStopOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_BeforeStopOperationDelegate != null && aHelper.m_BeforeStopOperationDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds an AfterMoveNodeOnLink subscription, recording the cookie returned by Advise on the
        /// new helper.
        /// </summary>
        public void add_AfterMoveNodeOnLink(ISchematicDatasetEvents_AfterMoveNodeOnLinkEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_AfterMoveNodeOnLinkDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first matching AfterMoveNodeOnLink helper and tears down the connection if
        /// it was the last entry.
        /// </summary>
        public void remove_AfterMoveNodeOnLink(ISchematicDatasetEvents_AfterMoveNodeOnLinkEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_AfterMoveNodeOnLinkDelegate != null && aHelper.m_AfterMoveNodeOnLinkDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds a BeforeRemoveFeature subscription, with one helper per call.
        /// </summary>
        public void add_BeforeRemoveFeature(ISchematicDatasetEvents_BeforeRemoveFeatureEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_BeforeRemoveFeatureDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one BeforeRemoveFeature helper equal to A_1. It does nothing when no
        /// subscriptions exist.
        /// </summary>
        public void remove_BeforeRemoveFeature(ISchematicDatasetEvents_BeforeRemoveFeatureEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_BeforeRemoveFeatureDelegate != null && aHelper.m_BeforeRemoveFeatureDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Adds a BeforeReduceNode subscription through its own advised sink.
        /// </summary>
        public void add_BeforeReduceNode(ISchematicDatasetEvents_BeforeReduceNodeEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) Init();
                ISchematicDatasetEvents_SinkHelper aHelper = new ISchematicDatasetEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aHelper, out aCookie);
                aHelper.m_dwCookie = aCookie;
                aHelper.m_BeforeReduceNodeDelegate = A_1;
                m_aEventSinkHelpers.Add(aHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first BeforeReduceNode helper matching A_1, following the same unadvise and
        /// teardown rule as the other removers.
        /// </summary>
        public void remove_BeforeReduceNode(ISchematicDatasetEvents_BeforeReduceNodeEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int aIndex = m_aEventSinkHelpers.Count;
                    for (int aIndex2 = 0; aIndex2 < aIndex; aIndex2++)
                    {
                        ISchematicDatasetEvents_SinkHelper aHelper = (ISchematicDatasetEvents_SinkHelper)m_aEventSinkHelpers[aIndex2];
                        if (aHelper.m_BeforeReduceNodeDelegate != null && aHelper.m_BeforeReduceNodeDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(aIndex2);
                            m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                            if (aIndex <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        #endregion

        /// <summary>
        /// A_1 must implement IConnectionPointContainer, or the cast throws InvalidCastException
        /// here. A null A_1 passes the cast, and the failure then shows up later, when Init runs on
        /// the first add.
        /// </summary>
        public ISchematicDatasetEvents_EventProvider(object A_1)
        {
            // Only a weak reference is stored, and no connection point is looked up until a
            // handler is added.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
        }

        public void Dispose()
        {
            // Runs the Finalize method of this type directly.
            this.Finalize();
            // Tells the runtime not to run this object's finalizer again later, because Finalize
            // has just been called.
            GC.SuppressFinalize(this);
        }
    }
}
