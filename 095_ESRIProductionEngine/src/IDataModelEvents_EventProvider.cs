/*
 * Bridges a COM connection point to .NET events for data model and model version notifications.
 * Each subscription to one of the seven events creates its own sink helper, advises it on the
 * connection point and keeps it, with its cookie, in a shared list. The connection point is looked
 * up lazily on the first subscription from a weakly held container, and it is released again when
 * the last helper is removed or on Dispose. All accessors and Dispose lock on the instance, so
 * subscription changes are serialized. Removal matches by delegate equality and takes out at most
 * one helper per call.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Threading;

    /// <summary>
    /// Sealed and internal; implementing IDataModelEvents_Event lets callers subscribe with
    /// ordinary += and -= through that interface.
    /// </summary>
    internal sealed class IDataModelEvents_EventProvider : IDataModelEvents_Event, IDisposable
    {
        /// <summary>
        /// Called under the instance lock whenever the connection point is null. It reads the
        /// container from the weak reference, asks it for the connection point matching the
        /// identifier below, and starts a fresh, empty helper list. Remove and Dispose clear both
        /// fields together, so Init always runs with both null, and a subscription made after a
        /// full release rebuilds them.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // These sixteen bytes form the Guid of the outgoing interface used to look up the
            // connection point; FindConnectionPoint takes it by ref.
            Guid gUID = new Guid(new byte[] { 
                0x25, 0x95, 0xf2, 0xe8, 160, 0x26, 0xbd, 0x49, 0x95, 0x44, 15, 0xcb, 170, 0x24, 0xbc, 0x65
             });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gUID, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // A new list is created rather than an old one cleared, because a full release leaves
            // the field null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// All seven events follow the same pattern, described in full here. The others differ only
        /// in which delegate field of the helper they set and compare.
        /// </summary>
        public event IDataModelEvents_OnAfterDataModelChangeEventHandler OnAfterDataModelChange
        {
            add
            {
                // Pairing lockTaken with Monitor.Enter(ref) ensures Exit runs only if the lock was
                // actually acquired, even if an exception interrupts Enter.
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // Lazy setup happens on the first subscription to any of the seven events, or
                    // on the first one after everything was unsubscribed.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper. Three handlers across the events mean
                    // three helpers and three separate Advise connections, each with its own
                    // cookie.
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    // If Advise throws, the helper is never added to the list, and the finally
                    // block still releases the lock.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    // The cookie is stored on the helper because Unadvise needs it later to
                    // disconnect exactly this helper.
                    helper.m_dwCookie = pdwCookie;
                    // Only this event's delegate is assigned on the helper, which is how remove
                    // later tells subscriptions to different events apart.
                    helper.m_OnAfterDataModelChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            // Searches the shared list for the first helper whose delegate for this event equals
            // the given one. It removes that helper, unadvises its cookie and stops. A handler
            // that is not found, or a list that is already null, leaves everything unchanged.
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is taken before any removal and covers helpers of all seven
                        // events, not just this one.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Helpers whose field for this event is null or holds a different
                                // delegate are skipped. Inside a do-while, continue jumps to the
                                // ++index test.
                                if ((helper.m_OnAfterDataModelChangeDelegate == null) || !helper.m_OnAfterDataModelChangeDelegate.Equals(value))
                                {
                                    continue;
                                }
                                // The helper leaves the list before Unadvise is called, so it is
                                // already gone from the list even if Unadvise throws.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Worked case: one OnAfterDataModelChange and one
                                // OnAfterDataModelCreate handler give count 2. Removing either one
                                // breaks here, and the connection stays for the other. Removing
                                // the remaining one then sees count 1 and falls through to the
                                // release.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unsubscribed state, so the next add calls
                                // Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as OnAfterDataModelChange, storing and matching the delegate in the
        /// helper's create field.
        /// </summary>
        public event IDataModelEvents_OnAfterDataModelCreateEventHandler OnAfterDataModelCreate
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnAfterDataModelCreateDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only the create field is compared, so the same delegate
                                // subscribed to a different event is not removed here.
                                if ((helper.m_OnAfterDataModelCreateDelegate == null) || !helper.m_OnAfterDataModelCreateDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the before-delete notification. Each add creates a new helper even when
        /// the same delegate is already subscribed, so adding it twice needs two removes.
        /// </summary>
        public event IDataModelEvents_OnBeforeDataModelDeleteEventHandler OnBeforeDataModelDelete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnBeforeDataModelDeleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnBeforeDataModelDeleteDelegate == null) || !helper.m_OnBeforeDataModelDeleteDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // In that duplicate case, when those are the only two helpers, the
                                // first remove sees count 2 and keeps the connection. The second
                                // sees count 1 and releases it.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, using the helper's after-delete delegate field.
        /// </summary>
        public event IDataModelEvents_OnAfterDataModelDeleteEventHandler OnAfterDataModelDelete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnAfterDataModelDeleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnAfterDataModelDeleteDelegate == null) || !helper.m_OnAfterDataModelDeleteDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the last one in the
                                // list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for model version creation. It shares the single connection point and
        /// helper list with the data model events.
        /// </summary>
        public event IDataModelEvents_OnAfterModelVersionCreateEventHandler OnAfterModelVersionCreate
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnAfterModelVersionCreateDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // With no prior add, or after a full release, the list is null and removal
                    // does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnAfterModelVersionCreateDelegate == null) || !helper.m_OnAfterModelVersionCreateDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the before-version-delete notification.
        /// </summary>
        public event IDataModelEvents_OnBeforeModelVersionDeleteEventHandler OnBeforeModelVersionDelete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnBeforeModelVersionDeleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Matching uses delegate Equals, so a separate delegate instance
                                // with the same target and method also matches.
                                if ((helper.m_OnBeforeModelVersionDeleteDelegate == null) || !helper.m_OnBeforeModelVersionDeleteDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The last of the seven events follows the same pattern, using the after-version-delete
        /// field.
        /// </summary>
        public event IDataModelEvents_OnAfterModelVersionDeleteEventHandler OnAfterModelVersionDelete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IDataModelEvents_SinkHelper helper = new IDataModelEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnAfterModelVersionDeleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IDataModelEvents_SinkHelper helper = (IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnAfterModelVersionDeleteDelegate == null) || !helper.m_OnAfterModelVersionDeleteDelegate.Equals(value))
                                {
                                    continue;
                                }
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // As in every remove, count includes helpers of all events, not
                                // only those of this event.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            while (++index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The constructor only stores the container weakly; no COM call happens until the first
        /// add. pUnk must be castable to IConnectionPointContainer, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public IDataModelEvents_EventProvider(object pUnk)
        {
            // The false argument requests a short weak reference that does not track resurrection.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) pUnk, false);
        }

        /// <summary>
        /// Unadvises every remaining helper, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // lock(this) takes the same monitor as the event accessors, so Dispose cannot
            // interleave with an add or remove.
            lock (this)
            {
                // When no subscription is active, the field is null and only finalization is
                // suppressed. The same holds for a second call to Dispose.
                if (this.m_ConnectionPoint != null)
                {
                    // Every helper left in the list, whatever its event, is unadvised by its
                    // cookie before the connection point is released.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((IDataModelEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Held weakly so the provider does not keep the container alive; it is read only in Init.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Shared by all seven events. It is non-null exactly when m_ConnectionPoint is non-null,
        /// because Init sets both and remove and Dispose clear them together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add, and null again after the last remove or Dispose. Each add
        /// checks it to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}
