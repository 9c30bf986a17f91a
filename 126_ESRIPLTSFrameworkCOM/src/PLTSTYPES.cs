namespace ESRI.PLTS.Framework.COM {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using stdole;

/// <summary>
/// The event source interface (event sink helper) for the Environment event source.
/// </summary>
[
TypeLibType                  (TypeLibTypeFlags.FHidden),
ClassInterface (ClassInterfaceType.None)
]
public sealed class IPDEnvironmentEvents_SinkHelper : IPDEnvironmentEvents
{
    /// <summary>
    /// The OnCurrentDataModelVersionChange event delegate.
    /// </summary>
    public IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler m_OnCurrentDataModelVersionChangeDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPDEnvironmentEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnCurrentDataModelVersionChangeDelegate = null;
    }
    /// <summary>
    /// The OnCurrentDataModelVersionChange event implementation.
    /// </summary>
    public void OnCurrentDataModelVersionChange()
    {
        // A helper whose delegate was never set ignores the callback.
        if (m_OnCurrentDataModelVersionChangeDelegate != null)
            m_OnCurrentDataModelVersionChangeDelegate();
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the Environment event source.
/// </summary>
internal sealed class IPDEnvironmentEvents_EventProvider : IPDEnvironmentEvents_Event, IDisposable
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

        //IPDEnvironmentEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0xa3, 0xa0, 0x17, 0xe4, 
                0x48, 0x81, 
                0x97, 0x44, 
                0x92, 0x7e, 
                0x77, 0xbe, 0xfb, 0x4f, 0x36, 0xa9});
            // Asks the source for the connection point that matches the event interface id built
            // above. The lookup happens lazily, on the first subscription.
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            // A fresh helper list goes with each new connection point. A null list means no live
            // connection.
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnCurrentDataModelVersionChange event source interface event.
    /// </summary>
    public void add_OnCurrentDataModelVersionChange(IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler value)
    {
        // The lock serializes subscribe and unsubscribe on this provider, so Init, Advise and the
        // list stay consistent.
        lock (this)
        {
            // The connection point is null before the first subscription and again after the last
            // one was removed, so a later add reconnects.
            if (m_ConnectionPoint == null)
                Init();

            // Each subscription gets its own sink helper and its own Advise cookie. Adding the
            // same delegate twice creates two independent connections.
            IPDEnvironmentEvents_SinkHelper pEventSinkHelper = new IPDEnvironmentEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            // The cookie is kept on the helper because Unadvise needs it to drop exactly this
            // connection.
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnCurrentDataModelVersionChangeDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnCurrentDataModelVersionChange(IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler value)
    {
        lock (this)
        {
            // A null list means nothing is subscribed, so removing an unknown handler is a silent
            // no-op.
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPDEnvironmentEvents_SinkHelper pEventSinkHelper = (IPDEnvironmentEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Delegate equality picks the first matching helper. With duplicate subscriptions
                // only one is removed per call.
                if (pEventSinkHelper.m_OnCurrentDataModelVersionChangeDelegate != null && pEventSinkHelper.m_OnCurrentDataModelVersionChangeDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // nCount is the count before RemoveAt. A value of 1 means the helper just
                    // removed was the last one, so the connection point is released and the fields
                    // reset for a later Init.
                    if (nCount == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // Leaving here matters: the list has shrunk, so nCount no longer matches it.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPDEnvironmentEvents_EventProvider(Object pUnk)
    {
        // pUnk must implement IConnectionPointContainer; otherwise the cast throws
        // InvalidCastException at construction.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        // GC.SuppressFinalize follows so the finalization path is not run a second time by the
        // collector.
        Finalize();
        GC.SuppressFinalize(this);
    }
}
}
