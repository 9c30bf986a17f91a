namespace ESRI.PLTS.Framework.COM {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using stdole;

/// <summary>
/// The event source interface (event sink helper) for the PN event source.
/// </summary>
[
ClassInterface                  (ClassInterfaceType.None),
TypeLibType                  (TypeLibTypeFlags.FHidden)
]
public sealed class IPNEvents_SinkHelper : IPNEvents
{
    /// <summary>
    /// The OnPNChange event delegate.
    /// </summary>
    public IPNEvents_OnPNChangeEventHandler m_OnPNChangeDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPNEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnPNChangeDelegate = null;
    }
    /// <summary>
    /// The OnPNChange event implementation.
    /// </summary>
    public void OnPNChange(pnEventType A_1)
    {
        // A_1 is passed through unchanged. The call is a no-op when no delegate is set.
        if (m_OnPNChangeDelegate != null)
            m_OnPNChangeDelegate(A_1);
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the PN event source.
/// </summary>
internal sealed class IPNEvents_EventProvider : IPNEvents_Event, IDisposable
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

        //IPNEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0x20, 0x84, 0x40, 0x9f, 
                0xf2, 0x5a, 
                0x4d, 0x4e, 
                0x99, 0xa7, 
                0xdc, 0xf8, 0xfa, 0x31, 0x1a, 0x66});
            // The connection point is looked up lazily by the interface id above.
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnPNChange event source interface event.
    /// </summary>
    public void add_OnPNChange(IPNEvents_OnPNChangeEventHandler value)
    {
        lock (this)
        {
            // Null before the first add and after the last remove, so the connection is rebuilt on
            // demand.
            if (m_ConnectionPoint == null)
                Init();

            // One helper and cookie per subscription. The same delegate added twice is advised
            // twice.
            IPNEvents_SinkHelper pEventSinkHelper = new IPNEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnPNChangeDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnPNChange(IPNEvents_OnPNChangeEventHandler value)
    {
        lock (this)
        {
            // No subscriptions exist, so the call returns without effect.
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPNEvents_SinkHelper pEventSinkHelper = (IPNEvents_SinkHelper)m_aEventSinkHelpers[i];
                // The first helper with an equal delegate is removed, so one remove undoes one
                // add.
                if (pEventSinkHelper.m_OnPNChangeDelegate != null && pEventSinkHelper.m_OnPNChangeDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // nCount was read before RemoveAt. A value of 1 means the last subscription is
                    // gone, so the connection point is released and the state reset for the next
                    // Init.
                    if (nCount == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // The loop must stop here because the list changed and nCount is stale.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPNEvents_EventProvider(Object pUnk)
    {
        // This throws InvalidCastException unless pUnk is a connection point container.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    ~IPNEvents_EventProvider()
    {
        try
        {
            ReleaseConnection();
        }
        catch (Exception)
        {
        }
    }
    private void ReleaseConnection()
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (IPNEvents_SinkHelper pEventSinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
            Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }
    }
    public void Dispose()
    {
        // GC.SuppressFinalize keeps the collector from running finalization again.
        ReleaseConnection();
        GC.SuppressFinalize(this);
    }
}
}
