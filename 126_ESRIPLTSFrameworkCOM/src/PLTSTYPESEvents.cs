namespace ESRI.PLTS.Framework.COM {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using stdole;

/// <summary>
/// The event source interface (event sink helper) for the PD event source.
/// </summary>
[
ClassInterface                  (ClassInterfaceType.None),
TypeLibType                  (TypeLibTypeFlags.FHidden)
]
public sealed class IPDEvents_SinkHelper : IPDEvents
{
    /// <summary>
    /// The OnPDWorkspaceChanged event delegate.
    /// </summary>
    public IPDEvents_OnPDWorkspaceChangedEventHandler m_OnPDWorkspaceChangedDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPDEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnPDWorkspaceChangedDelegate = null;
    }
    /// <summary>
    /// The OnPDWorkspaceChanged event implementation.
    /// </summary>
    public void OnPDWorkspaceChanged()
    {
        // The callback from the source is a no-op when no delegate is attached to this helper.
        if (m_OnPDWorkspaceChangedDelegate != null)
            m_OnPDWorkspaceChangedDelegate();
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the PD event source.
/// </summary>
internal sealed class IPDEvents_EventProvider : IPDEvents_Event, IDisposable
{
    /// <summary>
    /// The interface connection point.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The interface connection point container.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// The connection/event sink helpers array.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;

        //IPDEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0xa3, 0x9f, 0x91, 0x13, 
                0xa7, 0xc9, 
                0x11, 0x4a, 
                0xb5, 0x09, 
                0x2e, 0x0a, 0xe3, 0x5c, 0x50, 0x08});
            // The connection point is resolved lazily by interface id on the first subscription,
            // not in the constructor.
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnPDWorkspaceChanged event source interface event.
    /// </summary>
    public void add_OnPDWorkspaceChanged(IPDEvents_OnPDWorkspaceChangedEventHandler value)
    {
        // The lock keeps Init, Advise and the helper list consistent when add and remove race.
        lock (this)
        {
            // The connection point is null before any subscription and after the last unsubscribe,
            // so this re-creates the connection when needed.
            if (m_ConnectionPoint == null)
                Init();

            // One helper per subscription, each with its own cookie. The same delegate added twice
            // is advised twice.
            IPDEvents_SinkHelper pEventSinkHelper = new IPDEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnPDWorkspaceChangedDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnPDWorkspaceChanged(IPDEvents_OnPDWorkspaceChangedEventHandler value)
    {
        lock (this)
        {
            // A null list means there are no live subscriptions, so the call returns without
            // effect.
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPDEvents_SinkHelper pEventSinkHelper = (IPDEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Only the first helper whose delegate equals value is removed. A duplicate needs
                // another remove call.
                if (pEventSinkHelper.m_OnPDWorkspaceChangedDelegate != null && pEventSinkHelper.m_OnPDWorkspaceChangedDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // nCount was taken before RemoveAt. A value of 1 means the last subscription
                    // is gone, so the connection point is released and the state reset.
                    if (nCount == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // The loop stops here because the list was modified and nCount is now stale.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPDEvents_EventProvider(Object pUnk)
    {
        // The cast throws InvalidCastException if pUnk is not a connection point container.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        Finalize();
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The event source interface (event sink helper) for the PL event source.
/// </summary>
[
ClassInterface                  (ClassInterfaceType.None),
TypeLibType                  (TypeLibTypeFlags.FHidden)
]
public sealed class IPLEvents_SinkHelper : IPLEvents
{
    /// <summary>
    /// The OnPLWorkspaceChanged event delegate.
    /// </summary>
    public IPLEvents_OnPLWorkspaceChangedEventHandler m_OnPLWorkspaceChangedDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPLEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnPLWorkspaceChangedDelegate = null;
    }
    /// <summary>
    /// The OnPLWorkspaceChanged event implementation.
    /// </summary>
    public void OnPLWorkspaceChanged()
    {
        // The callback does nothing while this helper carries no delegate.
        if (m_OnPLWorkspaceChangedDelegate != null)
            m_OnPLWorkspaceChangedDelegate();
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the PL event source.
/// </summary>
internal sealed class IPLEvents_EventProvider : IPLEvents_Event, IDisposable
{
    /// <summary>
    /// The interface connection point.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The interface connection point container.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// The connection/event sink helpers array.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;

        //IPLEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0x2d, 0x53, 0xa5, 0xcc, 
                0x18, 0xd3, 
                0xb8, 0x42, 
                0x97, 0x44, 
                0xe8, 0x66, 0xaa, 0x2d, 0xe1, 0x98});
            // The connection point is resolved lazily by interface id on the first subscription.
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnPLWorkspaceChanged event source interface event.
    /// </summary>
    public void add_OnPLWorkspaceChanged(IPLEvents_OnPLWorkspaceChangedEventHandler value)
    {
        lock (this)
        {
            // This reconnects after the last unsubscribe released the previous connection point.
            if (m_ConnectionPoint == null)
                Init();

            // Each add creates its own helper and Advise cookie, even for a repeated delegate.
            IPLEvents_SinkHelper pEventSinkHelper = new IPLEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnPLWorkspaceChangedDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnPLWorkspaceChanged(IPLEvents_OnPLWorkspaceChangedEventHandler value)
    {
        lock (this)
        {
            // With no subscriptions the list is null, so removing returns quietly.
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPLEvents_SinkHelper pEventSinkHelper = (IPLEvents_SinkHelper)m_aEventSinkHelpers[i];
                // The first helper with an equal delegate is removed, so one call undoes one add.
                if (pEventSinkHelper.m_OnPLWorkspaceChangedDelegate != null && pEventSinkHelper.m_OnPLWorkspaceChangedDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // nCount predates RemoveAt, so a value of 1 means no subscriptions remain.
                    // Releasing the connection point here lets the next add call Init again.
                    if (nCount == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // The loop must end here because the list no longer matches nCount.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPLEvents_EventProvider(Object pUnk)
    {
        // pUnk must implement IConnectionPointContainer, or this cast throws.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        Finalize();
        GC.SuppressFinalize(this);
    }
}
}
