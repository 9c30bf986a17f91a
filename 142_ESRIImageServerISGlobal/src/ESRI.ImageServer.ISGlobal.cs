/*
 * Bridges .NET event subscriptions to COM connection points for three event interfaces, with one
 * provider class per interface. Each provider wraps an object cast to IConnectionPointContainer.
 * On the first handler added, it looks up the connection point for its event interface and creates
 * the list of sink helpers. Every add creates a new sink helper, advises it, keeps the returned
 * cookie and stores the handler in that helper. Every remove finds the first helper holding an
 * equal delegate, unadvises its cookie and drops it; when that was the last helper, the connection
 * point is released and both fields are cleared, so a later add starts over through Init.
 */
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Connects handlers for the ICommandDispatcherEvents interface events to the COM connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class ICommandDispatcherEvents_EventProvider : ICommandDispatcherEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the advised sink helpers, one per added handler whatever the event; it is null
        /// before the first add and again after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init; null means not yet connected or already released, which
        /// is the test each add uses to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        public void add_CommandStarted(ICommandDispatcherEvents_CommandStartedEventHandler eventHandler)
        {
            // Locks on the provider itself, so the lazy Init, the Advise and the list update run
            // as one step relative to other add and remove calls on this instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is subscribed yet or the last handler was
                // removed, so the connection point and helper list must be set up again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink object and its own Advise, so adding the same
                // delegate twice creates two separate subscriptions, each needing its own remove.
                ICommandDispatcherEvents_SinkHelper element = new ICommandDispatcherEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM source and returns a cookie; if it throws, the
                // helper is never added to the list and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(element, out dwCookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the helper for the
                // matching remove.
                element.m_dwCookie = dwCookie;
                // Only this event's delegate field is set and the helper's other delegate fields
                // stay null, which is how the remove methods skip helpers created for other
                // events.
                element.m_CommandStartedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as add_CommandStarted, but the helper carries the handler in its
        /// CommandProgressing field.
        /// </summary>
        public void add_CommandProgressing(ICommandDispatcherEvents_CommandProgressingEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICommandDispatcherEvents_SinkHelper element = new ICommandDispatcherEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out dwCookie);
                element.m_dwCookie = dwCookie;
                element.m_CommandProgressingDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as add_CommandStarted, but the helper carries the handler in its
        /// CommandCompleted field.
        /// </summary>
        public void add_CommandCompleted(ICommandDispatcherEvents_CommandCompletedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICommandDispatcherEvents_SinkHelper element = new ICommandDispatcherEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out dwCookie);
                element.m_dwCookie = dwCookie;
                element.m_CommandCompletedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the non-public Finalize method that reflection resolves on the runtime type, then
        /// calls SuppressFinalize so the garbage collector does not finalize this instance a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only under the lock and only when the connection point is null; it looks up the
        /// connection point for this provider's event interface and starts an empty helper list,
        /// replacing any earlier one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            // These 16 bytes are the event interface ID in Guid byte-array order; that constructor
            // requires exactly 16 bytes.
            Guid iID = new Guid(new byte[] { 70, 0x41, 0x40, 0x6b, 0x8a, 0xa3, 0x96, 0x43, 0x87, 9, 0xc4, 0x61, 0x92, 0x1b, 0x70, 0x26 });
            // A failure HRESULT from the container surfaces as an exception here, so the add that
            // called Init fails before anything is advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Unsubscribes one occurrence of the handler; a handler that was never added, or a null
        /// one, matches nothing and the call returns without change.
        /// </summary>
        public void remove_CommandStarted(ICommandDispatcherEvents_CommandStartedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is connected, so there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before removal, so count <= 1 below means the list held
                    // only the helper being removed. Example: with two helpers, removing one sees
                    // count 2 and keeps the connection; removing the other then sees count 1 and
                    // tears it down.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICommandDispatcherEvents_SinkHelper helper = (ICommandDispatcherEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a newly built delegate
                        // for the same method and object still matches; the null check skips
                        // helpers added for other events.
                        if ((helper.m_CommandStartedDelegate != null) && helper.m_CommandStartedDelegate.Equals(eventHandler))
                        {
                            // Removing inside the loop works because the loop breaks right after,
                            // so at most one helper is removed per call.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at add time to stop the COM source
                            // from calling this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // With no subscribers left, the COM reference to the connection
                                // point is released and both fields are nulled, so the next add
                                // calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Same matching and teardown as remove_CommandStarted, comparing against each helper's
        /// CommandProgressing delegate.
        /// </summary>
        public void remove_CommandProgressing(ICommandDispatcherEvents_CommandProgressingEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICommandDispatcherEvents_SinkHelper helper = (ICommandDispatcherEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CommandProgressingDelegate != null) && helper.m_CommandProgressingDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Same matching and teardown as remove_CommandStarted, comparing against each helper's
        /// CommandCompleted delegate.
        /// </summary>
        public void remove_CommandCompleted(ICommandDispatcherEvents_CommandCompletedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICommandDispatcherEvents_SinkHelper helper = (ICommandDispatcherEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CommandCompletedDelegate != null) && helper.m_CommandCompletedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Only stores the container, and no COM call happens until the first add; a container that
        /// does not implement IConnectionPointContainer fails this cast.
        /// </summary>
        public ICommandDispatcherEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }

    /// <summary>
    /// Connects handlers for the IPipeListenerEvents interface events to the COM connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IPipeListenerEvents_EventProvider : IPipeListenerEvents_Event, IDisposable
    {
        /// <summary>
        /// Same roles as in the command dispatcher provider: advised sink helpers, the lazily found
        /// connection point, and the container it is looked up from.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Adds one DataReceived subscription with its own sink helper and cookie, connecting on
        /// first use under the instance lock.
        /// </summary>
        public void add_DataReceived(IPipeListenerEvents_DataReceivedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPipeListenerEvents_SinkHelper element = new IPipeListenerEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out dwCookie);
                element.m_dwCookie = dwCookie;
                element.m_DataReceivedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the Finalize method resolved by reflection, then suppresses finalization so it does
        /// not run again.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when the connection point is null; it finds this provider's connection point
        /// and starts a fresh helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            // These 16 bytes are the event interface ID in Guid byte-array order.
            Guid iID = new Guid(new byte[] { 0x31, 0x9e, 0x73, 230, 0x7e, 0x47, 0xdf, 0x46, 0xa4, 0x77, 0xa8, 0xa1, 0xa8, 0xb1, 0x78, 0x30 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Removes the first helper whose DataReceived delegate equals the handler, and disconnects
        /// entirely when that helper was the only one.
        /// </summary>
        public void remove_DataReceived(IPipeListenerEvents_DataReceivedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPipeListenerEvents_SinkHelper helper = (IPipeListenerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DataReceivedDelegate != null) && helper.m_DataReceivedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so this branch runs only when
                            // the list is now empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Stores the container for Init to use later; nothing is connected until the first add.
        /// </summary>
        public IPipeListenerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }

    /// <summary>
    /// Connects handlers for the IReporterEvents interface events to the COM connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IReporterEvents_EventProvider : IReporterEvents_Event, IDisposable
    {
        /// <summary>
        /// Same roles as in the other providers: advised sink helpers, the lazily found connection
        /// point, and its container.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Adds one Log subscription with its own sink helper and cookie, calling Init first when
        /// no connection point is held.
        /// </summary>
        public void add_Log(IReporterEvents_LogEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IReporterEvents_SinkHelper element = new IReporterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out dwCookie);
                element.m_dwCookie = dwCookie;
                element.m_LogDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the Finalize method resolved by reflection, then suppresses finalization so it does
        /// not run again.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when the connection point is null; it finds this provider's connection point
        /// and replaces the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            // These 16 bytes are the event interface ID in Guid byte-array order.
            Guid iID = new Guid(new byte[] { 5, 0x61, 0x9b, 0xd8, 0xe5, 0xac, 0xcb, 0x4d, 0x80, 0x1c, 0x76, 5, 0xe2, 0x3e, 0xcf, 0x8f });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Removes the first helper whose Log delegate equals the handler; the lock and the
        /// null-list check make repeated or unmatched removes do nothing.
        /// </summary>
        public void remove_Log(IReporterEvents_LogEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IReporterEvents_SinkHelper helper = (IReporterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LogDelegate != null) && helper.m_LogDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reaching this branch means the removed helper was the last one, so
                            // the connection point is released and the next add reconnects.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Stores the container for Init to use later; nothing is connected until the first add.
        /// </summary>
        public IReporterEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }
}
