/*
 * Connects .NET handlers for the SelectionChanged event to a COM connection point found on a
 * container object. Adding a handler takes a lock on the provider and finds the connection point
 * on first use. It then advises a fresh sink helper and keeps that sink, with its cookie, in a
 * list. Removing a handler finds the sink whose delegate equals it and unadvises it; when that
 * sink was the only one, the connection point is released. Dispose unadvises every stored sink and
 * releases the connection point. The connection point and the sink list are created together and
 * set back to null together.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class IRevSelectionSetEvents_EventProvider : IRevSelectionSetEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so that subscribers do not keep the container alive; only Init reads it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, in the order added. It is null until the first
        /// add, and null again after the last remove or after Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected, and add checks this to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The container's weak target must still be alive when this runs, because it is cast and
        /// called directly.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID passed to FindConnectionPoint to select the event interface; the byte
            // values are used as given.
            System.Guid tmpGUID = new System.Guid(new byte[] {
            61,
            221,
            54,
            181,
            115,
            31,
            152,
            79,
            175,
            18,
            183,
            214,
            247,
            58,
            71,
            125});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IRevSelectionSetEvents_SelectionChangedEventHandler SelectionChanged
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    // Passing lockTaken lets the finally block exit the monitor only when the lock
                    // was actually acquired.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IRevSelectionSetEvents_SinkHelper tmpSinkHelper = new IRevSelectionSetEvents_SinkHelper();
                    int cookie = 0;
                    // The source now holds the sink, and the returned cookie is the only handle
                    // Unadvise accepts, so it is stored on the sink.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    // The new sink's delegate starts null, so Combine yields value itself; the
                    // remove path later compares this field with Equals.
                    tmpSinkHelper.m_SelectionChangedDelegate = ((IRevSelectionSetEvents_SelectionChangedEventHandler)(System.Delegate.Combine(tmpSinkHelper.m_SelectionChangedDelegate, value)));
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // cnt is read once. Both ways a match ends the loop leave right after the
                        // list changes, so the old count never indexes a shorter list.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                IRevSelectionSetEvents_SinkHelper tmpSinkHelper = ((IRevSelectionSetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Delegate equality compares target and method, so a new delegate
                                // for the same method matches. Only the first matching sink is
                                // removed.
                                if (((tmpSinkHelper.m_SelectionChangedDelegate != null) 
                                            && tmpSinkHelper.m_SelectionChangedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                    // Example: with 3 sinks, removing the second leaves 2 and
                                    // keeps the connection. With 1 sink, the list empties and the
                                    // connection is torn down below.
                                    if ((cnt > 1))
                                    {
                                        break;
                                    }
                                    // After this, m_ConnectionPoint is null, so the next add calls
                                    // Init again; i then becomes 1 and the loop ends.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                i = (i + 1);
                            }
                            while ((i < cnt));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The cast runs here, so a container without IConnectionPointContainer throws
        /// InvalidCastException at construction. The false argument means resurrection is not
        /// tracked.
        /// </summary>
        public IRevSelectionSetEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// When no handler is connected, this only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Every cookie is unadvised while the connection point is still held, because
                    // Unadvise is called on it.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((IRevSelectionSetEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
