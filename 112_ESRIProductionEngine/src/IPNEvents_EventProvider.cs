/*
 * Delivers OnPNChange notifications, together with their pnEventType argument, from a COM
 * connection point to .NET handlers. Adding a handler advises a new sink helper on the connection
 * point, fetched on first use, and stores the helper with its cookie. Removing a handler unadvises
 * the first helper holding an equal delegate. The last removal releases the connection point and
 * nulls the list. Both paths lock the provider.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPNEvents_SinkHelper : IPNEvents
    {
        /// <summary>
        /// Receives changeType exactly as the COM source passed it to OnPNChange.
        /// </summary>
        public IPNEvents_OnPNChangeEventHandler m_OnPNChangeDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Invoked by the COM source; does nothing if no handler has been attached yet.
        /// </summary>
        public void OnPNChange(pnEventType changeType)
        {
            if (this.m_OnPNChangeDelegate != null)
            {
                this.m_OnPNChangeDelegate(changeType);
            }
        }

        internal IPNEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPNChangeDelegate = null;
        }
    }

    internal sealed partial class IPNEvents_EventProvider : IPNEvents_Event, IDisposable
    {
        /// <summary>
        /// Weakly referenced so the container can be collected independently; Init needs it to be
        /// alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Outgoing event interface ID used to look up the connection point.
            Guid riid = new Guid(new byte[] { 
                0x20, 0x84, 0x40, 0x9f, 0xf2, 90, 0x4d, 0x4e, 0x99, 0xa7, 220, 0xf8, 250, 0x31, 0x1a, 0x66
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPNChange(IPNEvents_OnPNChangeEventHandler handler)
        {
            lock (this)
            {
                // Lazily initializes on the first add or after a remove has cleared everything.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPNEvents_SinkHelper helper = new IPNEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // With a null existing field, Combine returns the handler unchanged; a null
                // handler leaves this helper's delegate null, so no remove can match it.
                helper.m_OnPNChangeDelegate = (IPNEvents_OnPNChangeEventHandler)Delegate.Combine(helper.m_OnPNChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnPNChange(IPNEvents_OnPNChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPNEvents_SinkHelper helper = (IPNEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first equal delegate is removed per call.
                        if ((helper.m_OnPNChangeDelegate != null) && helper.m_OnPNChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is measured before RemoveAt; 1 means no helpers remain.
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

        public IPNEvents_EventProvider(object punkContainer)
        {
            // Fails immediately with a cast exception for a non-container argument.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
