/*
 * Bridges COM connection-point events from a source object to .NET delegates for twelve entry
 * events: open, close, check-in, check-out, undo check-out and get local copy, each with a before
 * and an after event. The constructor only stores a weak reference to the source's
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point
 * and creates the list of sink helpers. Every add_ creates a new IProductEntryEvents_SinkHelper,
 * advises it on the connection point and keeps it together with its cookie. Every remove_ finds
 * the matching helper and unadvises it, and releases the connection point when no helper of any
 * kind is left; every add_ and remove_ body runs inside lock(this), so only one thread at a time
 * changes the list, the connection point or runs Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.Production.Engine
{
    internal sealed partial class IProductEntryEvents_EventProvider : IProductEntryEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so holding the provider does not keep the event source alive. Init reads Target
        /// each time the connection point has to be looked up again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers for current subscriptions of every event kind, one per add_ call.
        /// It is null before the first add_ and again after the last helper is removed. Init and
        /// that last removal set or clear it together with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface, found lazily by Init. A null value tells the
        /// add_ methods that Init must run; the removal of the last helper releases the COM object
        /// and sets this back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock by an add_ method when no connection point is held. If the source
        /// has already been collected, Target returns null and the FindConnectionPoint call throws
        /// a NullReferenceException before either field is assigned.
        /// </summary>
        private void Init()
        {
            IConnectionPointContainer CPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            IConnectionPoint tmp;
            // Interface ID of the event interface whose connection point is wanted, built from a
            // fixed 16-byte array; the Guid(byte[]) constructor requires exactly 16 bytes. It is
            // kept in a local because FindConnectionPoint takes the ID by ref.
            Guid tmp2 = new Guid(new byte[] { 198, 187, 192, 87, 78, 19, 9, 69, 172, 132, 142, 166, 194, 162, 145, 112 });
            // A failing HRESULT from the container surfaces as an exception to the add_ caller,
            // and m_ConnectionPoint then stays null.
            CPC.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // A fresh empty list each time, so a list nulled by the last removal is rebuilt
            // alongside the newly found connection point.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink helper and its own Advise, so three handlers mean
        /// three advised sinks and three cookies. The source delivers each event to every advised
        /// sink, and a helper forwards only the event whose delegate it holds.
        /// </summary>
        public void add_BeforeEntryOpen(IProductEntryEvents_BeforeEntryOpenEventHandler value)
        {
            lock (this)
            {
                // Lazy setup: the first subscription, or the first one after the last was removed,
                // looks the connection point up again.
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                // Advise runs before the helper is stored, so if it throws, the list is left
                // unchanged. The cookie it returns is the only handle remove_ has for Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this field is set, so the helper's other eleven delegates stay null and its
                // other callbacks do nothing.
                sinkHelper.m_BeforeEntryOpenDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the first helper whose BeforeEntryOpen delegate equals value, detaches it and
        /// stops. A handler added twice has two helpers and needs two removals. A value never
        /// added, or added for a different event, matches nothing, and the call returns with no
        /// change.
        /// </summary>
        public void remove_BeforeEntryOpen(IProductEntryEvents_BeforeEntryOpenEventHandler value)
        {
            lock (this)
            {
                // Null means no subscription is active, either because none was ever added or
                // because all were removed, so there is nothing to detach.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is taken before RemoveAt. The loop breaks right after a removal, so this
                // stale bound is never used to index the shorter list.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers made for other events hold null here and are skipped. For
                    // single-cast delegates, Delegate.Equals compares the target and the method,
                    // so a new delegate built from the same instance method matches the stored
                    // one.
                    if (sinkHelper.m_BeforeEntryOpenDelegate != null && sinkHelper.m_BeforeEntryOpenDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise with the stored cookie tells the source to stop calling this
                        // helper.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal and includes helpers of every event
                        // kind, so this branch is taken only when the removed helper was the last
                        // one of any kind. Example: one BeforeEntryOpen and one AfterEntryClose
                        // handler give count 2, so the connection point is kept; removing the
                        // remaining one later sees count 1 and releases it.
                        if (count <= 1)
                        {
                            // Drops the runtime callable wrapper's reference to the connection
                            // point. Nulling both fields sends the next add_ back through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_BeforeEntryOpen but fills m_AfterEntryOpenDelegate. A
        /// handler added here can only be removed through remove_AfterEntryOpen, because each
        /// remove_ checks only its own delegate field.
        /// </summary>
        public void add_AfterEntryOpen(IProductEntryEvents_AfterEntryOpenEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryOpenDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: AfterEntryOpen handlers A and B sit at indices 0 and 1. Removing B reads count
        /// 2, matches at index 1, unadvises that helper and keeps the connection point for A.
        /// </summary>
        public void remove_AfterEntryOpen(IProductEntryEvents_AfterEntryOpenEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryOpenDelegate != null && sinkHelper.m_AfterEntryOpenDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Because each subscription is a separate Advise, the source delivers BeforeEntryClose to
        /// every helper in the list. Only helpers made here hold a non-null delegate for it.
        /// </summary>
        public void add_BeforeEntryClose(IProductEntryEvents_BeforeEntryCloseEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeEntryCloseDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The search is linear over helpers of all event kinds, so its cost grows with the total
        /// number of subscriptions, not only with BeforeEntryClose ones.
        /// </summary>
        public void remove_BeforeEntryClose(IProductEntryEvents_BeforeEntryCloseEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_BeforeEntryCloseDelegate != null && sinkHelper.m_BeforeEntryCloseDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The lock also covers Init, so two threads subscribing at once cannot both see a null
        /// connection point and look it up twice.
        /// </summary>
        public void add_AfterEntryClose(IProductEntryEvents_AfterEntryCloseEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryCloseDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Called after the last subscription was removed, this finds a null list and returns at
        /// once without error.
        /// </summary>
        public void remove_AfterEntryClose(IProductEntryEvents_AfterEntryCloseEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryCloseDelegate != null && sinkHelper.m_AfterEntryCloseDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Cookie example: if Advise returns 2 here, the helper stores 2, and
        /// remove_BeforeEntryCheckIn later passes 2 to Unadvise.
        /// </summary>
        public void add_BeforeEntryCheckIn(IProductEntryEvents_BeforeEntryCheckInEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeEntryCheckInDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching helper in list order is removed. Older subscriptions sit at
        /// lower indices, so the oldest copy of a duplicate handler is removed first.
        /// </summary>
        public void remove_BeforeEntryCheckIn(IProductEntryEvents_BeforeEntryCheckInEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_BeforeEntryCheckInDelegate != null && sinkHelper.m_BeforeEntryCheckInDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If Init throws, no helper is created and m_ConnectionPoint stays null, so a later add_
        /// retries the lookup.
        /// </summary>
        public void add_AfterEntryCheckIn(IProductEntryEvents_AfterEntryCheckInEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryCheckInDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A null value matches nothing: the Equals test is reached only when the stored delegate
        /// is non-null, and Delegate.Equals returns false for a null argument.
        /// </summary>
        public void remove_AfterEntryCheckIn(IProductEntryEvents_AfterEntryCheckInEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryCheckInDelegate != null && sinkHelper.m_AfterEntryCheckInDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The list holds the helper, and through it this delegate and its target object, until the
        /// matching remove_ takes it out.
        /// </summary>
        public void add_BeforeEntryCheckOut(IProductEntryEvents_BeforeEntryCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeEntryCheckOutDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Both paths end the loop after one match. The last-helper path also releases the
        /// connection point and clears the list.
        /// </summary>
        public void remove_BeforeEntryCheckOut(IProductEntryEvents_BeforeEntryCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_BeforeEntryCheckOutDelegate != null && sinkHelper.m_BeforeEntryCheckOutDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a new helper's AfterEntryCheckOut callback to value through the same lazy Init and
        /// Advise steps.
        /// </summary>
        public void add_AfterEntryCheckOut(IProductEntryEvents_AfterEntryCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryCheckOutDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// After the last-helper release, m_ConnectionPoint is null but the weak reference is kept,
        /// so the source can be reached again only while it is still alive.
        /// </summary>
        public void remove_AfterEntryCheckOut(IProductEntryEvents_AfterEntryCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryCheckOutDelegate != null && sinkHelper.m_AfterEntryCheckOutDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing the same delegate here and to BeforeEntryCheckOut creates two helpers with
        /// different fields set. Each event reaches the handler only through its own helper.
        /// </summary>
        public void add_BeforeEntryUndoCheckOut(IProductEntryEvents_BeforeEntryUndoCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeEntryUndoCheckOutDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example with a single subscription: count is 1, so the match at index 0 is removed and
        /// unadvised, the connection point is released, and the list is set to null.
        /// </summary>
        public void remove_BeforeEntryUndoCheckOut(IProductEntryEvents_BeforeEntryUndoCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_BeforeEntryUndoCheckOutDelegate != null && sinkHelper.m_BeforeEntryUndoCheckOutDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores value even when it is null, which adds an advised helper that forwards nothing.
        /// </summary>
        public void add_AfterEntryUndoCheckOut(IProductEntryEvents_AfterEntryUndoCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryUndoCheckOutDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_AfterEntryUndoCheckOut(IProductEntryEvents_AfterEntryUndoCheckOutEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryUndoCheckOutDelegate != null && sinkHelper.m_AfterEntryUndoCheckOutDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a BeforeEntryGetLocalCopy handler through a new helper with its own cookie.
        /// </summary>
        public void add_BeforeEntryGetLocalCopy(IProductEntryEvents_BeforeEntryGetLocalCopyEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeEntryGetLocalCopyDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_BeforeEntryGetLocalCopyDelegate only, using the same search, unadvise and
        /// last-helper release as the other remove_ methods.
        /// </summary>
        public void remove_BeforeEntryGetLocalCopy(IProductEntryEvents_BeforeEntryGetLocalCopyEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_BeforeEntryGetLocalCopyDelegate != null && sinkHelper.m_BeforeEntryGetLocalCopyDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Last of the add_ methods. Its helper forwards only AfterEntryGetLocalCopy.
        /// </summary>
        public void add_AfterEntryGetLocalCopy(IProductEntryEvents_AfterEntryGetLocalCopyEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IProductEntryEvents_SinkHelper sinkHelper = new IProductEntryEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterEntryGetLocalCopyDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_AfterEntryGetLocalCopy(IProductEntryEvents_AfterEntryGetLocalCopyEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    IProductEntryEvents_SinkHelper sinkHelper = (IProductEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AfterEntryGetLocalCopyDelegate != null && sinkHelper.m_AfterEntryGetLocalCopyDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = (IConnectionPoint) null;
                            m_aEventSinkHelpers = (ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the event source, which must implement IConnectionPointContainer or the cast
        /// throws InvalidCastException. Nothing is looked up here; the connection point is found on
        /// the first add_.
        /// </summary>
        public IProductEntryEvents_EventProvider(object obj)
        {
            // With trackResurrection false this is a short weak reference, cleared as soon as the
            // source becomes unreachable and before any finalizer runs.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)obj, trackResurrection: false);
        }

        /// <summary>
        /// Runs Cleanup, then calls GC.SuppressFinalize so the runtime does not run a finalizer for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
