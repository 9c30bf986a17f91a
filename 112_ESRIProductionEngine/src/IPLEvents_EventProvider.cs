/*
 * Routes the OnPLWorkspaceChanged callback of a COM source to .NET handlers. Each handler gets its
 * own sink helper, advised on a connection point that Init fetches from the weakly held container
 * on first use. The helper's cookie is kept for the later Unadvise. Removing the last helper
 * releases the connection point and clears the list, which returns the provider to its initial
 * state. All changes happen under a lock on the provider.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPLEvents_SinkHelper : IPLEvents
    {
        /// <summary>
        /// Null until the add that created this helper assigns its handler.
        /// </summary>
        public IPLEvents_OnPLWorkspaceChangedEventHandler m_OnPLWorkspaceChangedDelegate;
        /// <summary>
        /// Set from Advise and passed back to Unadvise on remove.
        /// </summary>
        public int m_dwCookie;

        public void OnPLWorkspaceChanged()
        {
            if (this.m_OnPLWorkspaceChangedDelegate != null)
            {
                this.m_OnPLWorkspaceChangedDelegate();
            }
        }

        internal IPLEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPLWorkspaceChangedDelegate = null;
        }
    }

    internal sealed partial class IPLEvents_EventProvider : IPLEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Sets the connection point and a fresh helper list together, so the two fields are either
        /// both null or both set.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
                0x2d, 0x53, 0xa5, 0xcc, 0x18, 0xd3, 0xb8, 0x42, 0x97, 0x44, 0xe8, 0x66, 170, 0x2d, 0xe1, 0x98
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPLWorkspaceChanged(IPLEvents_OnPLWorkspaceChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPLEvents_SinkHelper helper = new IPLEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Combining with the null field returns the handler itself, so each helper holds
                // one handler and the equality test in remove compares against it.
                helper.m_OnPLWorkspaceChangedDelegate = (IPLEvents_OnPLWorkspaceChangedEventHandler)Delegate.Combine(helper.m_OnPLWorkspaceChangedDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnPLWorkspaceChanged(IPLEvents_OnPLWorkspaceChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPLEvents_SinkHelper helper = (IPLEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The first helper whose handler equals the argument is removed; a handler
                        // that is not found leaves everything unchanged.
                        if ((helper.m_OnPLWorkspaceChangedDelegate != null) && helper.m_OnPLWorkspaceChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one helper listed, count is 1, so after Unadvise the
                            // connection point is released and set to null, and the next add calls
                            // Init.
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

        public IPLEvents_EventProvider(object punkContainer)
        {
            // An object that is not an IConnectionPointContainer makes this cast throw.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            // Runs Finalize, then suppresses finalization for this object.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
