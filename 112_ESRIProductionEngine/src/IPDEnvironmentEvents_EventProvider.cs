/*
 * Forwards the OnCurrentDataModelVersionChange notification from a COM connection point to .NET
 * delegates. Subscribing creates one sink helper per handler, advises it on the connection point
 * (which is found on first use) and records it. The COM source calls the helper, and the helper
 * calls its handler. Unsubscribing unadvises the first helper that holds an equal handler; if that
 * helper was the last, it also releases the connection point and drops the list. Add and remove
 * both lock on the provider.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPDEnvironmentEvents_SinkHelper : IPDEnvironmentEvents
    {
        /// <summary>
        /// Stays null until add assigns it after Advise, so the callback guards against an early
        /// notification.
        /// </summary>
        public IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler m_OnCurrentDataModelVersionChangeDelegate;
        /// <summary>
        /// Zero until Advise returns; it is the only key Unadvise gets for this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnCurrentDataModelVersionChange()
        {
            if (this.m_OnCurrentDataModelVersionChangeDelegate != null)
            {
                this.m_OnCurrentDataModelVersionChangeDelegate();
            }
        }

        internal IPDEnvironmentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCurrentDataModelVersionChangeDelegate = null;
        }
    }

    internal sealed partial class IPDEnvironmentEvents_EventProvider : IPDEnvironmentEvents_Event, IDisposable
    {
        /// <summary>
        /// A weak reference, so the COM container may be collected while the provider still exists,
        /// leaving Init nothing to query.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface ID of the outgoing event interface whose connection point the container
            // returns.
            Guid riid = new Guid(new byte[] { 
                0xa3, 160, 0x17, 0xe4, 0x48, 0x81, 0x97, 0x44, 0x92, 0x7e, 0x77, 190, 0xfb, 0x4f, 0x36, 0xa9
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnCurrentDataModelVersionChange(IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // A null connection point means either no handler was ever added or the last
                    // one was removed.
                    this.Init();
                }
                IPDEnvironmentEvents_SinkHelper helper = new IPDEnvironmentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnCurrentDataModelVersionChangeDelegate = (IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler)Delegate.Combine(helper.m_OnCurrentDataModelVersionChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnCurrentDataModelVersionChange(IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPDEnvironmentEvents_SinkHelper helper = (IPDEnvironmentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The match requires a non-null delegate, so a helper added with a null
                        // handler is never matched here.
                        if ((helper.m_OnCurrentDataModelVersionChangeDelegate != null) && helper.m_OnCurrentDataModelVersionChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With a count of 3, removing one leaves two helpers and keeps the
                            // connection point. With a count of 1, the list empties and both
                            // fields are reset to null.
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
        }

        public IPDEnvironmentEvents_EventProvider(object punkContainer)
        {
            // The cast throws at construction if the object is not a connection point container.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
