/*
 * Subscribes .NET handlers to the OnPDWorkspaceChanged event of a COM object through its
 * connection point. An add looks up the connection point on first use, then advises a new sink
 * helper that wraps the handler and keeps that helper in a list. The COM source raises the event
 * on the helper. A remove unadvises the matching helper, and the last remove releases the
 * connection point so that a later add looks it up again.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPDEvents_SinkHelper : IPDEvents
    {
        /// <summary>
        /// The single handler this sink forwards to; it is null between Advise and the assignment
        /// in add.
        /// </summary>
        public IPDEvents_OnPDWorkspaceChangedEventHandler m_OnPDWorkspaceChangedDelegate;
        public int m_dwCookie;

        public void OnPDWorkspaceChanged()
        {
            if (this.m_OnPDWorkspaceChangedDelegate != null)
            {
                this.m_OnPDWorkspaceChangedDelegate();
            }
        }

        internal IPDEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPDWorkspaceChangedDelegate = null;
        }
    }

    internal sealed partial class IPDEvents_EventProvider : IPDEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not hold the container alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Outgoing interface ID passed to FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 
                0xa3, 0x9f, 0x91, 0x13, 0xa7, 0xc9, 0x11, 0x4a, 0xb5, 9, 0x2e, 10, 0xe3, 0x5c, 80, 8
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPDWorkspaceChanged(IPDEvents_OnPDWorkspaceChangedEventHandler handler)
        {
            // The lock keeps concurrent adds from both running Init or racing on the helper list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPDEvents_SinkHelper helper = new IPDEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise is called before the handler is stored, which is why OnPDWorkspaceChanged
                // tests for null.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPDWorkspaceChangedDelegate = (IPDEvents_OnPDWorkspaceChangedEventHandler)Delegate.Combine(helper.m_OnPDWorkspaceChangedDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnPDWorkspaceChanged(IPDEvents_OnPDWorkspaceChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPDEvents_SinkHelper helper = (IPDEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches by delegate equality and stops at the first hit, so a handler
                        // added twice needs two removes.
                        if ((helper.m_OnPDWorkspaceChangedDelegate != null) && helper.m_OnPDWorkspaceChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list size before RemoveAt, so 1 means the last sink has
                            // just been removed.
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

        public IPDEvents_EventProvider(object punkContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            // Calls this class's Finalize and then suppresses the finalizer.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
