/*
 * Bridges COM connection-point events to .NET delegates for scene graph, time display and scene
 * graph layer events, and declares a COM-imported AVI exporter class. Each event provider holds
 * only a weak reference to the COM object that fires events. On the first handler added, it looks
 * up that object's connection point. Each added delegate gets its own sink helper, which is
 * advised separately and keeps the cookie needed to unadvise it later. Removing the last helper,
 * or calling Dispose, unadvises and releases the connection point, and the next add looks it up
 * again. All add, remove and Dispose calls on one provider share the monitor of the provider
 * itself.
 */
namespace ESRI.ArcGIS.Analyst3D
{
    internal sealed partial class ISceneGraphEvents_EventProvider : ISceneGraphEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the event source, so the provider alone does not keep the source
        /// alive; the constructor sets it and only Init reads it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed delegate, in subscription order; null until Init runs and
        /// again after the last removal or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init; it is null exactly when m_aEventSinkHelpers is null,
        /// because both are assigned and cleared together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list;
        /// callers invoke it only while holding the monitor and only when m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            System.Guid iid;
            // These sixteen bytes go through the Guid(byte[]) constructor, which reads the first
            // four as a little-endian int and the next two pairs as little-endian shorts, so their
            // order differs from the usual textual form of a GUID.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 154;
            iidBytes[1] = 102;
            iidBytes[2] = (byte) 28;
            iidBytes[3] = (byte) 29;
            iidBytes[4] = 222;
            iidBytes[5] = (byte) 19;
            iidBytes[6] = 212;
            iidBytes[7] = (byte) 17;
            iidBytes[8] = 128;
            iidBytes[9] = (byte) 223;
            iidBytes[10] = (byte) 0;
            iidBytes[11] = 192;
            iidBytes[12] = (byte) 79;
            iidBytes[13] = 160;
            iidBytes[14] = 173;
            iidBytes[15] = 248;
            // If the source has been collected, Target is null and the FindConnectionPoint call
            // throws NullReferenceException; if the source does not support this interface, the
            // call throws and both fields stay null.
            iid = new System.Guid(iidBytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) ppCP;
            // A fresh list after each Init, so cookies from an earlier, released connection point
            // are never kept beside new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one delegate by advising a new sink helper on the connection point, running
        /// Init first if no connection point is held.
        /// </summary>
        public void add_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1)
        {
            // Same monitor as the remove methods and Dispose, so the null checks and list changes
            // here cannot interleave with them.
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // Lazy lookup: a provider that never gets a handler never touches the COM source,
                // and after the last removal this re-creates the connection point.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // A separate helper per call, so adding the same delegate twice yields two
                // helpers, two advises and two cookies, and two removals are needed.
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is never added to the list, so no stale cookie is
                // kept.
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                // The delegate is set only after Advise returns; an event fired by the source in
                // between finds a null delegate and is dropped.
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_ActiveViewerChangedDelegate = A_1;
                // List order is subscription order, which is the order remove scans in.
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose ActiveViewerChanged delegate equals the given one; a
        /// delegate that was never added, or a provider with no list, leaves everything as it was.
        /// </summary>
        public void remove_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // Null both before the first add and after the last removal, so removing in those
                // states does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Captured before RemoveAt; the loop breaks straight after any removal, so the
                    // stale count is never used to index past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same instance method matches the one that was added.
                        if (aEventSinkHelper.m_ActiveViewerChangedDelegate != null && aEventSinkHelper.m_ActiveViewerChangedDelegate.Equals((object) A_1))
                        {
                            // Example: with three helpers and a match at index 1, RemoveAt(1)
                            // leaves two, the cookie is unadvised, and since count was 3 the
                            // connection point is kept.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper's own cookie identifies just this advise, so other
                            // helpers on the same connection point keep receiving events.
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty, so the
                            // connection point is no longer needed.
                            if (count <= 1)
                            {
                                // Drops the runtime wrapper's reference to the connection point;
                                // the field is cleared right after so nothing calls through the
                                // released wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                // Clearing both fields restores the never-initialized state, so
                                // the next add runs Init and looks up a new connection point.
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Same subscribe sequence as add_ActiveViewerChanged, but stores the handler in the
        /// helper's ViewerAdded field; the helper's other delegate fields stay unset.
        /// </summary>
        public void add_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_ViewerAddedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Matches only on the ViewerAdded field, so a delegate added under another event name here
        /// is not removed.
        /// </summary>
        public void remove_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_ViewerAddedDelegate != null && aEventSinkHelper.m_ViewerAddedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes a ViewerRemoved handler through its own advised helper and cookie, running
        /// Init lazily as the other add methods do.
        /// </summary>
        public void add_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_ViewerRemovedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Example: with one ViewerRemoved helper left, count is 1, so after the unadvise the
        /// connection point is released and the next add of any event runs Init again.
        /// </summary>
        public void remove_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_ViewerRemovedDelegate != null && aEventSinkHelper.m_ViewerRemovedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes an InteractionStopped handler; the helper is advised before its delegate is
        /// set, so an event fired during Advise is dropped.
        /// </summary>
        public void add_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_InteractionStoppedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Scans helpers in subscription order and removes only the first whose InteractionStopped
        /// delegate equals the argument.
        /// </summary>
        public void remove_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_InteractionStoppedDelegate != null && aEventSinkHelper.m_InteractionStoppedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes a RecordingStarted handler with its own helper and cookie.
        /// </summary>
        public void add_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_RecordingStartedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes one RecordingStarted subscription; the last-helper check counts helpers for
        /// every event, not only this one, so handlers of other events keep the connection point
        /// alive.
        /// </summary>
        public void remove_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_RecordingStartedDelegate != null && aEventSinkHelper.m_RecordingStartedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes a RecordingStopped handler with its own helper and cookie.
        /// </summary>
        public void add_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_RecordingStoppedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first matching RecordingStopped subscription and unadvises its cookie.
        /// </summary>
        public void remove_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_RecordingStoppedDelegate != null && aEventSinkHelper.m_RecordingStoppedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes a BeforeDraw handler with its own helper and cookie.
        /// </summary>
        public void add_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_BeforeDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first matching BeforeDraw subscription; nothing happens when no helper holds
        /// an equal delegate.
        /// </summary>
        public void remove_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_BeforeDrawDelegate != null && aEventSinkHelper.m_BeforeDrawDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Subscribes an AfterDraw handler with its own helper and cookie.
        /// </summary>
        public void add_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphEvents_SinkHelper objectToBeWrapped = new ISceneGraphEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_AfterDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first matching AfterDraw subscription, releasing the connection point if it
        /// was the only helper left.
        /// </summary>
        public void remove_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphEvents_SinkHelper aEventSinkHelper = (ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_AfterDrawDelegate != null && aEventSinkHelper.m_AfterDrawDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Keeps the event source only weakly, with no resurrection tracking; the cast throws
        /// InvalidCastException if the argument does not implement IConnectionPointContainer, and
        /// no COM call is made until the first add.
        /// </summary>
        public ISceneGraphEvents_EventProvider(object A_1) => this.m_wkConnectionPointContainer = new System.WeakReference((object) (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1, false);

        /// <summary>
        /// Unadvises every remaining helper, releases the connection point and clears both fields;
        /// a second call finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            // lock(this) takes the same monitor as the Monitor.Enter calls in the add and remove
            // methods.
            lock (this)
            {
                // The list is non-null whenever the connection point is, so the loop below needs
                // no separate check.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper holds its own cookie, so each needs its own Unadvise call.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((ISceneGraphEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                    this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                    this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                }
            }
            // Outside the lock, tells the runtime not to run a finalizer for this object once the
            // connection has been released.
            System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// COM-visible sink for the time display event interface; ClassInterfaceType.None exposes only
    /// the implemented interface, and FHidden marks the type hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ITimeDisplayEvents_SinkHelper : ESRI.ArcGIS.Display.ITimeDisplayEvents
    {
        /// <summary>
        /// Cookie from IConnectionPoint.Advise, set by the provider and passed back to Unadvise; 0
        /// until Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Handler invoked for DisplayTimeChanged; null until the provider assigns it after Advise.
        /// </summary>
        public ITimeDisplayEvents_DisplayTimeChangedEventHandler m_DisplayTimeChangedDelegate;

        /// <summary>
        /// Called by the event source and forwards the display and both arguments unchanged to the
        /// stored delegate.
        /// </summary>
        public void DisplayTimeChanged(ESRI.ArcGIS.Display.IDisplay A_1, object A_2, object A_3)
        {
            // Drops events that arrive before the delegate is assigned.
            if (this.m_DisplayTimeChangedDelegate == null)
                return;
            this.m_DisplayTimeChangedDelegate(A_1, A_2, A_3);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; both fields start empty and the
        /// provider fills them.
        /// </summary>
        internal ITimeDisplayEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DisplayTimeChangedDelegate = (ITimeDisplayEvents_DisplayTimeChangedEventHandler) null;
        }
    }

    internal sealed partial class ITimeDisplayEvents_EventProvider : ESRI.ArcGIS.Display.ITimeDisplayEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the time display event source, set once by the constructor and read
        /// only by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers for DisplayTimeChanged subscriptions in subscription order; null until Init and
        /// after the last removal or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null exactly when the helper list is null, since Init, remove and Dispose assign or
        /// clear both together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the scene graph provider's Init, for the time display event interface;
        /// called only under the monitor with no connection point held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            System.Guid iid;
            // Passed to the Guid(byte[]) constructor, whose first eight bytes are read as
            // little-endian fields.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 68;
            iidBytes[1] = (byte) 195;
            iidBytes[2] = (byte) 158;
            iidBytes[3] = (byte) 233;
            iidBytes[4] = (byte) 1;
            iidBytes[5] = (byte) 104;
            iidBytes[6] = (byte) 180;
            iidBytes[7] = (byte) 79;
            iidBytes[8] = 148;
            iidBytes[9] = (byte) 215;
            iidBytes[10] = (byte) 5;
            iidBytes[11] = (byte) 230;
            iidBytes[12] = (byte) 125;
            iidBytes[13] = (byte) 103;
            iidBytes[14] = (byte) 69;
            iidBytes[15] = (byte) 29;
            // FindConnectionPoint below throws NullReferenceException if the weak target has been
            // collected.
            iid = new System.Guid(iidBytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) ppCP;
            // New list paired with the connection point just found.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one DisplayTimeChanged handler through a newly advised helper, running Init
        /// first when no connection point is held.
        /// </summary>
        public void add_DisplayTimeChanged(ITimeDisplayEvents_DisplayTimeChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // Runs Init on the first add and again after the last handler was removed.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // One helper per call, so duplicate delegates need matching duplicate removals.
                ITimeDisplayEvents_SinkHelper objectToBeWrapped = new ITimeDisplayEvents_SinkHelper();
                int pdwCookie = 0;
                // A throw here leaves the list unchanged, since the helper is added only
                // afterwards.
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                // Set after Advise, so events fired during Advise hit the helper's null check and
                // are dropped.
                objectToBeWrapped.m_DisplayTimeChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first helper whose delegate equals the argument, unadvises it, and releases
        /// the connection point if it was the last helper.
        /// </summary>
        public void remove_DisplayTimeChanged(ITimeDisplayEvents_DisplayTimeChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read once; safe because the loop exits right after the only RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITimeDisplayEvents_SinkHelper aEventSinkHelper = (ITimeDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Equality is by delegate target and method, not by reference.
                        if (aEventSinkHelper.m_DisplayTimeChangedDelegate != null && aEventSinkHelper.m_DisplayTimeChangedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // count was 1, so the list is now empty; the fields are cleared and
                            // the next add runs Init.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Weakly holds the source; the cast fails with InvalidCastException for an object that
        /// lacks IConnectionPointContainer.
        /// </summary>
        public ITimeDisplayEvents_EventProvider(object A_1) => this.m_wkConnectionPointContainer = new System.WeakReference((object) (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1, false);

        /// <summary>
        /// Unadvises every remaining helper and releases the connection point, as the scene graph provider does.
        /// </summary>
        public void Dispose()
        {
            // Shares the monitor with add_DisplayTimeChanged and remove_DisplayTimeChanged.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvises in list order using each helper's own cookie before the connection
                    // point is released.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((ITimeDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                    this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                    this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                }
            }
            // Runs even when nothing was connected, since it sits outside the null check.
            System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// COM-visible sink for scene graph layer events, exposing only its implemented interface and
    /// hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ISceneGraphLayerEvents_SinkHelper : ISceneGraphLayerEvents
    {
        /// <summary>
        /// Advise cookie stored by the provider for Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// ObjectChanged handler, assigned by the provider after Advise returns.
        /// </summary>
        public ISceneGraphLayerEvents_ObjectChangedEventHandler m_ObjectChangedDelegate;

        /// <summary>
        /// Forwards the changed object to the stored delegate when one is set.
        /// </summary>
        public void ObjectChanged(object A_1)
        {
            // Returns without doing anything while the delegate is still null.
            if (this.m_ObjectChangedDelegate == null)
                return;
            this.m_ObjectChangedDelegate(A_1);
        }

        /// <summary>
        /// Starts with no cookie and no handler; only the provider in this assembly creates
        /// instances.
        /// </summary>
        internal ISceneGraphLayerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ObjectChangedDelegate = (ISceneGraphLayerEvents_ObjectChangedEventHandler) null;
        }
    }

    internal sealed partial class ISceneGraphLayerEvents_EventProvider : ISceneGraphLayerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the layer event source, read only by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers in subscription order; null before the first add and after the last removal or
        /// Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point, cleared together with the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the layer event interface from the weakly held source and
        /// starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            System.Guid iid;
            // Input for the Guid(byte[]) constructor; the first eight bytes are read as
            // little-endian fields.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = (byte) 238;
            iidBytes[1] = (byte) 148;
            iidBytes[2] = (byte) 128;
            iidBytes[3] = (byte) 141;
            iidBytes[4] = (byte) 58;
            iidBytes[5] = (byte) 6;
            iidBytes[6] = (byte) 173;
            iidBytes[7] = (byte) 75;
            iidBytes[8] = (byte) 152;
            iidBytes[9] = (byte) 115;
            iidBytes[10] = (byte) 107;
            iidBytes[11] = (byte) 178;
            iidBytes[12] = (byte) 68;
            iidBytes[13] = (byte) 90;
            iidBytes[14] = (byte) 202;
            iidBytes[15] = (byte) 77;
            // The call below throws NullReferenceException if the weak target is gone.
            iid = new System.Guid(iidBytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) ppCP;
            // Pairs the new connection point with an empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one ObjectChanged handler through its own advised helper and cookie, looking
        /// up the connection point on first use.
        /// </summary>
        public void add_ObjectChanged(ISceneGraphLayerEvents_ObjectChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // Null both before first use and after the last helper was removed.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphLayerEvents_SinkHelper objectToBeWrapped = new ISceneGraphLayerEvents_SinkHelper();
                int pdwCookie = 0;
                // The helper is added to the list only if this call succeeds.
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                // Assigned after Advise, so an event fired during Advise is ignored by the helper.
                objectToBeWrapped.m_ObjectChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first helper whose ObjectChanged delegate equals the argument; an unknown
        /// delegate is ignored.
        /// </summary>
        public void remove_ObjectChanged(ISceneGraphLayerEvents_ObjectChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Captured before RemoveAt; the loop breaks after removing, so it never reads
                    // past the shorter list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphLayerEvents_SinkHelper aEventSinkHelper = (ISceneGraphLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // A different delegate built from the same target and method still counts
                        // as equal.
                        if (aEventSinkHelper.m_ObjectChangedDelegate != null && aEventSinkHelper.m_ObjectChangedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // A single helper before removal means none remain now.
                            if (count <= 1)
                            {
                                // Releases the wrapper and clears both fields, so the next add
                                // starts over with Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Weakly holds the layer event source; throws InvalidCastException if it is not a
        /// connection point container.
        /// </summary>
        public ISceneGraphLayerEvents_EventProvider(object A_1) => this.m_wkConnectionPointContainer = new System.WeakReference((object) (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1, false);

        /// <summary>
        /// Unadvises all remaining helpers and releases the connection point; repeated calls do
        /// nothing after the first.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Each remaining helper's cookie is unadvised before the release below.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((ISceneGraphLayerEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                    this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                    this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                }
            }
            // Outside the lock, after all connections are released.
            System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// COM-visible sink for the dispatch form of the layer events; same layout as
    /// ISceneGraphLayerEvents_SinkHelper but typed for the dispatch interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ISceneGraphLayerEventsDisp_SinkHelper : ISceneGraphLayerEventsDisp
    {
        /// <summary>
        /// Advise cookie stored by the provider for Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// ObjectChanged handler for the dispatch interface, assigned after Advise.
        /// </summary>
        public ISceneGraphLayerEventsDisp_ObjectChangedEventHandler m_ObjectChangedDelegate;

        /// <summary>
        /// Forwards the changed object to the stored delegate when one is set.
        /// </summary>
        public void ObjectChanged(object A_1)
        {
            // Events arriving before the delegate is set are dropped.
            if (this.m_ObjectChangedDelegate == null)
                return;
            this.m_ObjectChangedDelegate(A_1);
        }

        /// <summary>
        /// Internal constructor; the provider fills both fields.
        /// </summary>
        internal ISceneGraphLayerEventsDisp_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ObjectChangedDelegate = (ISceneGraphLayerEventsDisp_ObjectChangedEventHandler) null;
        }
    }

    internal sealed partial class ISceneGraphLayerEventsDisp_EventProvider : ISceneGraphLayerEventsDisp_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the source of the dispatch-form layer events.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers in subscription order; null while disconnected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null exactly when the helper list is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the dispatch event interface; called only under the
        /// monitor when none is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            System.Guid iid;
            // Read by the Guid(byte[]) constructor with its first eight bytes as little-endian
            // fields.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = (byte) 254;
            iidBytes[1] = (byte) 224;
            iidBytes[2] = (byte) 249;
            iidBytes[3] = (byte) 187;
            iidBytes[4] = (byte) 247;
            iidBytes[5] = (byte) 6;
            iidBytes[6] = (byte) 174;
            iidBytes[7] = (byte) 77;
            iidBytes[8] = (byte) 169;
            iidBytes[9] = (byte) 250;
            iidBytes[10] = (byte) 5;
            iidBytes[11] = (byte) 228;
            iidBytes[12] = (byte) 101;
            iidBytes[13] = (byte) 234;
            iidBytes[14] = (byte) 14;
            iidBytes[15] = (byte) 114;
            // The lookup below fails with NullReferenceException if the source was collected.
            iid = new System.Guid(iidBytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes an ObjectChanged handler for the dispatch interface, advising a fresh helper
        /// and keeping its cookie.
        /// </summary>
        public void add_ObjectChanged(ISceneGraphLayerEventsDisp_ObjectChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                ISceneGraphLayerEventsDisp_SinkHelper objectToBeWrapped = new ISceneGraphLayerEventsDisp_SinkHelper();
                int pdwCookie = 0;
                // A failure here leaves the list untouched because the helper is added only
                // afterwards.
                this.m_ConnectionPoint.Advise((object) objectToBeWrapped, out pdwCookie);
                objectToBeWrapped.m_dwCookie = pdwCookie;
                objectToBeWrapped.m_ObjectChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add((object) objectToBeWrapped);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Removes the first equal ObjectChanged delegate and releases the connection point once no
        /// helpers remain.
        /// </summary>
        public void remove_ObjectChanged(ISceneGraphLayerEventsDisp_ObjectChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ISceneGraphLayerEventsDisp_SinkHelper aEventSinkHelper = (ISceneGraphLayerEventsDisp_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Matching uses Delegate.Equals, so the exact instance that was added is
                        // not needed.
                        if (aEventSinkHelper.m_ObjectChangedDelegate != null && aEventSinkHelper.m_ObjectChangedDelegate.Equals((object) A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // count of 1 means this was the last helper; the following lines put
                            // the provider back in its never-initialized state.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }

        /// <summary>
        /// Weakly holds the dispatch event source; the cast throws InvalidCastException for an
        /// object that is not a connection point container.
        /// </summary>
        public ISceneGraphLayerEventsDisp_EventProvider(object A_1) => this.m_wkConnectionPointContainer = new System.WeakReference((object) (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1, false);

        /// <summary>
        /// Disconnects every remaining helper and releases the connection point; does nothing if
        /// already disconnected.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // One Unadvise per helper, each with that helper's own cookie.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((ISceneGraphLayerEventsDisp_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                    this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                    this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                }
            }
            // Called after the lock is released, whether or not anything was connected.
            System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// COM class imported by its CLSID; new AVIExporterClass() activates that COM class, and
    /// FCanCreate marks it as creatable, so every member call goes to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("4251BA06-9106-11D5-B29F-00508BCDDE28")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AVIExporterClass : AVIExporter, ISceneExporter3d, ISceneVideoExporter, IVideoExporterProperties, IAVIExporter
    {
        /// <summary>
        /// InternalCall extern: the runtime routes the call to the COM object, passing the scene as
        /// an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportScene([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IScene pScene);

        /// <summary>
        /// Sets width and height on the COM object; the values are passed in as given, with no
        /// checks in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCustomSize([System.Runtime.InteropServices.In] int Width, [System.Runtime.InteropServices.In] int height);

        /// <summary>
        /// Reads width and height back from the COM object through out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomSize(out int pWidth, out int pHeight);

        /// <summary>
        /// Explicit interface implementation, so Quality is reachable only through an IAVIExporter
        /// reference and both accessors go to the COM object.
        /// </summary>
        extern int IAVIExporter.Quality
        {
            // The getter returns the value the COM object reports.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the value in to the COM object unchanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
