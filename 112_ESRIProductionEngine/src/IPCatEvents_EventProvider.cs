/*
 * Connects .NET handlers to a COM connection point for the OnPCatChange notification. Each add
 * wraps the handler in a new sink helper, registers that helper with Advise and keeps it in a
 * list. The COM source then calls OnPCatChange on the helper, which invokes the handler. Each
 * remove finds the matching helper and calls Unadvise with its cookie, and releases the connection
 * point once the list is empty.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPCatEvents_SinkHelper : IPCatEvents
    {
        /// <summary>
        /// OnPCatChange checks this for null because a notification can arrive after Advise but
        /// before add assigns the handler.
        /// </summary>
        public IPCatEvents_OnPCatChangeEventHandler m_OnPCatChangeDelegate;
        /// <summary>
        /// Cookie returned by Advise; remove hands it to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnPCatChange()
        {
            if (this.m_OnPCatChangeDelegate != null)
            {
                this.m_OnPCatChangeDelegate();
            }
        }

        internal IPCatEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPCatChangeDelegate = null;
        }
    }

    internal sealed partial class IPCatEvents_EventProvider : IPCatEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly, so the provider does not keep the container alive; once the container is
        /// collected, Init has no target to call.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the first add and again after the last remove, so the connection point and the
        /// helper list are created together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
                0xcc, 0x3b, 0x4a, 230, 0x4c, 0x12, 0xe7, 70, 0x8b, 0xd7, 0x87, 0x69, 0xed, 0x57, 0x36, 0x27
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPCatChange(IPCatEvents_OnPCatChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPCatEvents_SinkHelper helper = new IPCatEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Combining with the still-null field yields just the handler, so each helper
                // carries one handler. The same handler added twice gets two helpers and two
                // registrations.
                helper.m_OnPCatChangeDelegate = (IPCatEvents_OnPCatChangeEventHandler)Delegate.Combine(helper.m_OnPCatChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnPCatChange(IPCatEvents_OnPCatChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPCatEvents_SinkHelper helper = (IPCatEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnPCatChangeDelegate != null) && helper.m_OnPCatChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. The connection point is then released, and the next add
                            // runs Init again.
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

        public IPCatEvents_EventProvider(object punkContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            // Runs the class's Finalize, then stops the GC from running it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
