/*
 * Two event providers that let .NET code subscribe to COM events from a workspace object, one for
 * edit-session and edit-operation events and one for dataset create, rename and delete events.
 * Each provider holds only a weak reference to the COM object it was built from. On the first
 * subscription it looks up that object's connection point, and every handler added afterwards gets
 * its own sink helper, advised separately with its own cookie. Removing a handler unadvises its
 * helper. When the last helper in the shared list goes, the provider releases the connection point
 * and resets, so a later add starts over.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    #region IWorkspaceEditEvents2_EventProvider
    internal sealed partial class IWorkspaceEditEvents2_EventProvider : IWorkspaceEditEvents2_Event, System.IDisposable
    {
        /// <summary>
        /// Holds the COM event source weakly, so this provider does not keep it alive; Init reads
        /// Target, so the source must still be alive when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One list of sink helpers shared by every event kind of this provider. It is null until
        /// Init runs and is set back to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or already torn down; the add methods test this field and
        /// the remove methods test the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for one event interface on the source and creates an empty
        /// helper list. Called only under the provider lock, from an add method that found no
        /// connection point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tp = null;
            // The 16 bytes form the interface ID passed to FindConnectionPoint; the Guid(byte[])
            // constructor requires exactly 16 bytes.
            System.Guid guidUsedForSearch = new System.Guid(new byte[] { 0x8F, 0x62, 0xF7, 0x05, 0x75, 0x78, 0x19, 0x48, 0x89, 0x48, 0x63, 0x77, 0xCE, 0x80, 0x62, 0xBA });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidUsedForSearch, out tp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tp;
            // A fresh list each time, so helpers from a torn-down connection are never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every add method follows the same steps: lock, initialize if needed, advise a new
        /// helper, record its cookie and handler, then store it. Adding the same handler twice
        /// makes two helpers and two separate advises.
        /// </summary>
        public void add_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler_2 A_1)
        {
            // lockTaken tells the finally block whether Enter actually took the lock, so Exit is
            // only called for a lock that is held.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup: the COM lookup happens only when the first handler is added, or
                // again after the last handler was removed.
                if ((m_ConnectionPoint == null))
                    Init();
                // Each helper carries exactly one handler, for one event kind, so the helper list
                // can mix kinds.
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                // The cookie returned by Advise identifies this subscription and is the only way
                // to Unadvise it later. If Advise throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnStartEditingDelegate = A_1;
                // Keeping the helper in the list lets the matching remove method find its cookie
                // again.
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Finds the first helper whose start-editing handler equals A_1, unadvises it and drops
        /// it. Later duplicates stay subscribed. If nothing matches, or nothing was ever added,
        /// nothing changes.
        /// </summary>
        public void remove_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null before any add or after the last removal, so a remove in that state is a
                // no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal, and the loop always breaks right
                    // after removing a helper, so the fixed bound never runs past the shrunken
                    // list.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method still matches. Helpers for other event
                        // kinds have a null field here and are skipped.
                        if (aSinkHelper.m_OnStartEditingDelegate != null && ((aSinkHelper.m_OnStartEditingDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie stored when this helper was advised in the
                            // add method.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // nCount is the size before removal. For example, with 3 helpers it is
                            // 3, so 2 remain and the connection stays. With 1 helper the list is
                            // now empty, so the code goes on to tear down.
                            if ((nCount > 1))
                                break;
                            // Releases this provider's reference to the connection point once no
                            // helper of any kind is left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With both fields null, the next add runs Init again and the next
                            // remove returns at once.
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Same add pattern as for start-editing, but the helper stores the handler in its
        /// stop-editing slot.
        /// </summary>
        public void add_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnStopEditingDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Same removal rules as for start-editing, matched on the stop-editing slot. Teardown
        /// happens only if this was the only helper left of any kind.
        /// </summary>
        public void remove_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created by other add methods leave this slot null and are passed
                        // over.
                        if (aSinkHelper.m_OnStopEditingDelegate != null && ((aSinkHelper.m_OnStopEditingDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a start-edit-operation handler through its own advised helper. It shares the
        /// one connection point and helper list with every other event kind here.
        /// </summary>
        public void add_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnStartEditOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first helper whose start-edit-operation handler equals A_1. A match that
        /// empties the list also releases the connection point.
        /// </summary>
        public void remove_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnStartEditOperationDelegate != null && ((aSinkHelper.m_OnStartEditOperationDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // Other helpers remain, so the connection point is kept for them.
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes an abort-edit-operation handler. Init runs first if the connection point is
        /// null.
        /// </summary>
        public void add_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnAbortEditOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one abort-edit-operation subscription by handler equality. The remaining helpers
        /// keep their own cookies and are not affected.
        /// </summary>
        public void remove_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnAbortEditOperationDelegate != null && ((aSinkHelper.m_OnAbortEditOperationDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // Teardown below is reached only when the list held exactly one helper
                            // before this removal.
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a stop-edit-operation handler with its own cookie.
        /// </summary>
        public void add_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnStopEditOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first matching stop-edit-operation helper, then tears down the connection if
        /// none remain.
        /// </summary>
        public void remove_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnStopEditOperationDelegate != null && ((aSinkHelper.m_OnStopEditOperationDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The helper is already out of the list before Unadvise. If Unadvise
                            // throws, the finally block still releases the lock.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes an undo-edit-operation handler through a newly advised helper.
        /// </summary>
        public void add_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnUndoEditOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first helper whose undo-edit-operation handler equals A_1.
        /// </summary>
        public void remove_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnUndoEditOperationDelegate != null && ((aSinkHelper.m_OnUndoEditOperationDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // For example, 2 helpers give nCount 2, so the code breaks here and 1
                            // helper stays subscribed.
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a redo-edit-operation handler through a newly advised helper.
        /// </summary>
        public void add_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnRedoEditOperationDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first helper whose redo-edit-operation handler equals A_1. On the last one,
        /// it releases and resets.
        /// </summary>
        public void remove_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2 A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnRedoEditOperationDelegate != null && ((aSinkHelper.m_OnRedoEditOperationDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a begin-stop-editing handler. This handler type differs from the other
        /// edit-event handler types, but the helper and list are the same.
        /// </summary>
        public void add_OnBeginStopEditing(IWorkspaceEditEvents2_OnBeginStopEditingEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEditEvents2_SinkHelper aSinkHelper = new IWorkspaceEditEvents2_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnBeginStopEditingDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one begin-stop-editing subscription. The shared teardown rule applies when the
        /// list becomes empty.
        /// </summary>
        public void remove_OnBeginStopEditing(IWorkspaceEditEvents2_OnBeginStopEditingEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEditEvents2_SinkHelper aSinkHelper = (IWorkspaceEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnBeginStopEditingDelegate != null && ((aSinkHelper.m_OnBeginStopEditingDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Wraps an event source. The cast throws InvalidCastException if A_1 does not implement
        /// IConnectionPointContainer. No COM lookup happens until the first add.
        /// </summary>
        public IWorkspaceEditEvents2_EventProvider(object A_1)
        {
            // trackResurrection false makes a short weak reference, whose Target becomes null once
            // the object is collected.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);

        }

        /// <summary>
        /// Runs the class's Finalize cleanup at once, then tells the garbage collector not to run
        /// the finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // Without this call the finalizer would run again later on an object already cleaned
            // up.
            System.GC.SuppressFinalize(this);
        }

    }
    #endregion
    #region IWorkspaceEvents_EventProvider
    internal sealed partial class IWorkspaceEvents_EventProvider : IWorkspaceEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak link to the COM source of dataset events. The rules are the same as for the
        /// edit-events provider: it must still be alive when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared list of dataset-event sink helpers. It is null before the first add and after the
        /// last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for dataset events. Null means Init must run before the next advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the edit-events provider, but with its own interface ID, and it is
        /// always called under the provider lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tp = null;
            // This 16-byte interface ID selects the dataset-event connection point on the
            // container.
            System.Guid guidUsedForSearch = new System.Guid(new byte[] { 0xC4, 0xC1, 0x10, 0xDA, 0xA3, 0x9, 0xD4, 0x11, 0x9F, 0xAA, 0x0, 0xC0, 0x4F, 0x6B, 0xDF, 0xC });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidUsedForSearch, out tp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a create-dataset handler. It initializes on first use, advises a new helper
        /// and keeps it with its cookie.
        /// </summary>
        public void add_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEvents_SinkHelper aSinkHelper = new IWorkspaceEvents_SinkHelper();
                int intCookie = 0;
                // If Advise throws, the helper is never recorded, and the lock is still released
                // in the finally block.
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnCreateDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first helper whose create-dataset handler equals A_1. Helpers of the other
        /// two event kinds are skipped because their slot here is null.
        /// </summary>
        public void remove_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEvents_SinkHelper aSinkHelper = (IWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnCreateDatasetDelegate != null && ((aSinkHelper.m_OnCreateDatasetDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // The count was taken before removal, so a value above 1 means other
                            // helpers still need the connection point.
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a rename-dataset handler with its own advised helper and cookie.
        /// </summary>
        public void add_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEvents_SinkHelper aSinkHelper = new IWorkspaceEvents_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnRenameDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one matching rename-dataset subscription. Only one is removed per call, even if
        /// the same handler was added several times.
        /// </summary>
        public void remove_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEvents_SinkHelper aSinkHelper = (IWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnRenameDatasetDelegate != null && ((aSinkHelper.m_OnRenameDatasetDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            // The list is empty here, so the connection point reference is
                            // released and both fields are reset for a later re-Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Subscribes a delete-dataset handler and shares the connection point with the create and
        /// rename subscriptions.
        /// </summary>
        public void add_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                    Init();
                IWorkspaceEvents_SinkHelper aSinkHelper = new IWorkspaceEvents_SinkHelper();
                int intCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out intCookie);
                aSinkHelper.m_dwCookie = intCookie;
                aSinkHelper.m_OnDeleteDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first helper whose delete-dataset handler equals A_1. If that was the only
        /// helper left, the provider resets.
        /// </summary>
        public void remove_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nCount); i++)
                    {
                        IWorkspaceEvents_SinkHelper aSinkHelper = (IWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSinkHelper.m_OnDeleteDatasetDelegate != null && ((aSinkHelper.m_OnDeleteDatasetDelegate.Equals(A_1) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((nCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Stores the source weakly after checking that it is a connection point container. The
        /// cast fails with InvalidCastException otherwise.
        /// </summary>
        public IWorkspaceEvents_EventProvider(object A_1)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);

        }

        /// <summary>
        /// Runs the class's Finalize cleanup right away, then suppresses the finalizer so that
        /// cleanup is not repeated by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }
    #endregion
}
