/*
 * Connects two COM event sources to .NET delegates through the connection-point protocol. Each
 * provider holds the source's IConnectionPointContainer and looks up the connection point on the
 * first handler added. Every added handler gets a new sink helper, which is advised on that
 * connection point and kept in a list with its cookie. The source calls the sink's interface
 * methods, and each sink forwards the call to its stored delegate if one is set. Removing a
 * handler unadvises the first sink holding an equal delegate, and the connection point and list
 * are released once the last sink is gone.
 */
namespace ESRI.PLTS.Framework.COM {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using stdole;

/// <summary>
/// The event source interface (event sink helper) for the PCat event source.
/// </summary>
[
ClassInterface                  (ClassInterfaceType.None),
TypeLibType                  (TypeLibTypeFlags.FHidden)
]
public sealed class IPCatEvents_SinkHelper : IPCatEvents
{
    /// <summary>
    /// The OnPCatChange event delegate.
    /// </summary>
    public IPCatEvents_OnPCatChangeEventHandler m_OnPCatChangeDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPCatEvents_SinkHelper()
    {
        // The cookie stays 0 until the provider stores the value returned by Advise, and removal
        // uses it to detach this exact sink.
        m_dwCookie = 0;
        m_OnPCatChangeDelegate = null;
    }
    /// <summary>
    /// The OnPCatChange event implementation.
    /// </summary>
    public void OnPCatChange()
    {
        // A sink whose delegate is null ignores the event instead of throwing.
        if (m_OnPCatChangeDelegate != null)
            m_OnPCatChangeDelegate();
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the PCat event source.
/// </summary>
internal sealed class IPCatEvents_EventProvider : IPCatEvents_Event, IDisposable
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

        //IPCatEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // These sixteen bytes identify the outgoing interface to look up, and they must match
            // an interface that the source object's container exposes.
            System.Guid id = new System.Guid(new byte[]{
                0xcc, 0x3b, 0x4a, 0xe6, 
                0x4c, 0x12, 
                0xe7, 0x46, 
                0x8b, 0xd7, 
                0x87, 0x69, 0xed, 0x57, 0x36, 0x27});
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            // The list is created together with the connection point, so the two are either both
            // set or, after the last removal, both null.
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnPCatChange event source interface event.
    /// </summary>
    public void add_OnPCatChange(IPCatEvents_OnPCatChangeEventHandler value)
    {
        // Locking the provider means two add or remove calls cannot run Init or change the list at
        // the same time.
        lock (this)
        {
            // The first add looks up the connection point, and so does the first add after the
            // last handler was removed.
            if (m_ConnectionPoint == null)
                Init();

            // Each handler gets its own sink and its own Advise, so each event reaches every
            // registered handler through that handler's sink.
            IPCatEvents_SinkHelper pEventSinkHelper = new IPCatEvents_SinkHelper();
            int dwCookie = 0;
            // Advise runs before the delegate is stored and before the list changes, so if it
            // throws, nothing is recorded.
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnPCatChangeDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnPCatChange(IPCatEvents_OnPCatChangeEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            // The count is read before the loop, and the loop breaks right after its only
            // RemoveAt, so no index is read after the list shifts.
            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPCatEvents_SinkHelper pEventSinkHelper = (IPCatEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Delegate equality compares target and method, so an equivalent delegate also
                // matches. Only the first match is removed, so a handler added twice needs two
                // removals, and a value with no match changes nothing.
                if (pEventSinkHelper.m_OnPCatChangeDelegate != null && pEventSinkHelper.m_OnPCatChangeDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    // The cookie saved at add time tells the source which sink to detach.
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // nCount is the size before removal, so 1 means the list is now empty. With
                    // two handlers added the count is 2: removing one keeps the connection, and
                    // removing the other sees 1 and releases it.
                    if (nCount == 1)
                    {
                        // With the connection point null, the next add calls Init again, and with
                        // the list null, later removes return at once.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPCatEvents_EventProvider(Object pUnk)
    {
        // The cast throws InvalidCastException if the source object lacks
        // IConnectionPointContainer. The connection point itself is not looked up until the first
        // add.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        Finalize();
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The event source interface (event sink helper) for the PCatEntry event source.
/// </summary>
[
TypeLibType                  (TypeLibTypeFlags.FHidden),
ClassInterface (ClassInterfaceType.None)
]
public sealed class IPCatEntryEvents_SinkHelper : IPCatEntryEvents
{
    /// <summary>
    /// The OnEntryAdd event delegate.
    /// </summary>
    public IPCatEntryEvents_OnEntryAddEventHandler m_OnEntryAddDelegate;

    /// <summary>
    /// The OnEntryChange event delegate.
    /// </summary>
    public IPCatEntryEvents_OnEntryChangeEventHandler m_OnEntryChangeDelegate;

    /// <summary>
    /// The OnEntryDelete event delegate.
    /// </summary>
    public IPCatEntryEvents_OnEntryDeleteEventHandler m_OnEntryDeleteDelegate;

    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal IPCatEntryEvents_SinkHelper()
    {
        // All three delegates start null, and each helper gets exactly one of them set, by the add
        // method that created it.
        m_dwCookie = 0;
        m_OnEntryAddDelegate = null;
        m_OnEntryChangeDelegate = null;
        m_OnEntryDeleteDelegate = null;
    }
    /// <summary>
    /// The OnEntryAdd event implementation.
    /// </summary>
    public void OnEntryAdd(IPCatEntryEventArgs A_1)
    {
        // Every sink is advised on the same connection point, so the source calls this method on
        // sinks made for change and delete handlers too. Those sinks have this delegate null and
        // ignore the call.
        if (m_OnEntryAddDelegate != null)
            m_OnEntryAddDelegate(A_1);
    }
    /// <summary>
    /// The OnEntryChange event implementation.
    /// </summary>
    public void OnEntryChange(IPCatEntryEventArgs A_1)
    {
        if (m_OnEntryChangeDelegate != null)
            m_OnEntryChangeDelegate(A_1);
    }
    /// <summary>
    /// The OnEntryDelete event implementation.
    /// </summary>
    public void OnEntryDelete(IPCatEntryEventArgs A_1)
    {
        if (m_OnEntryDeleteDelegate != null)
            m_OnEntryDeleteDelegate(A_1);
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the PCatEntry event source.
/// </summary>
internal sealed class IPCatEntryEvents_EventProvider : IPCatEntryEvents_Event, IDisposable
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

        //IPCatEntryEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0x23, 0x34, 0x6e, 0xe4, 
                0x9a, 0x6a, 
                0x55, 0x40, 
                0x98, 0xdc, 
                0x06, 0xe6, 0x0e, 0xcb, 0xc3, 0x0a});
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
    /// <summary>
    /// The OnEntryAdd event source interface event.
    /// </summary>
    public void add_OnEntryAdd(IPCatEntryEvents_OnEntryAddEventHandler value)
    {
        lock (this)
        {
            // The three events share one connection point and one helper list, so adding a handler
            // for any of them initialises both for all three.
            if (m_ConnectionPoint == null)
                Init();

            IPCatEntryEvents_SinkHelper pEventSinkHelper = new IPCatEntryEvents_SinkHelper();
            int dwCookie = 0;
            // A sink is advised for all of its interface's methods, whichever event it was created
            // for.
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnEntryAddDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnEntryAdd(IPCatEntryEvents_OnEntryAddEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPCatEntryEvents_SinkHelper pEventSinkHelper = (IPCatEntryEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Only helpers created by add_OnEntryAdd have this field set, so this loop skips
                // helpers that hold change or delete handlers.
                if (pEventSinkHelper.m_OnEntryAddDelegate != null && pEventSinkHelper.m_OnEntryAddDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // The count covers helpers for all three events. With one add handler and one
                    // change handler registered, removing the add handler keeps the connection
                    // open for the change handler.
                    if (nCount == 1)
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
    /// <summary>
    /// The OnEntryChange event source interface event.
    /// </summary>
    public void add_OnEntryChange(IPCatEntryEvents_OnEntryChangeEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            IPCatEntryEvents_SinkHelper pEventSinkHelper = new IPCatEntryEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnEntryChangeDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnEntryChange(IPCatEntryEvents_OnEntryChangeEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPCatEntryEvents_SinkHelper pEventSinkHelper = (IPCatEntryEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Only helpers created by add_OnEntryChange have this field set.
                if (pEventSinkHelper.m_OnEntryChangeDelegate != null && pEventSinkHelper.m_OnEntryChangeDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    // The connection is released only when the removed helper was the last one of
                    // any event kind.
                    if (nCount == 1)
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
    /// <summary>
    /// The OnEntryDelete event source interface event.
    /// </summary>
    public void add_OnEntryDelete(IPCatEntryEvents_OnEntryDeleteEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            IPCatEntryEvents_SinkHelper pEventSinkHelper = new IPCatEntryEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
            pEventSinkHelper.m_dwCookie = dwCookie;
            pEventSinkHelper.m_OnEntryDeleteDelegate = value;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
        }
    }
    public void remove_OnEntryDelete(IPCatEntryEvents_OnEntryDeleteEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int nCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < nCount; i++)
                {
                IPCatEntryEvents_SinkHelper pEventSinkHelper = (IPCatEntryEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Only helpers created by add_OnEntryDelete have this field set.
                if (pEventSinkHelper.m_OnEntryDeleteDelegate != null && pEventSinkHelper.m_OnEntryDeleteDelegate == value)
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                    if (nCount == 1)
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

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public IPCatEntryEvents_EventProvider(Object pUnk)
    {
        // The cast throws InvalidCastException if the source object lacks
        // IConnectionPointContainer. The shared connection point is looked up on the first add of
        // any of the three events.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        Finalize();
        GC.SuppressFinalize(this);
    }
}
}
