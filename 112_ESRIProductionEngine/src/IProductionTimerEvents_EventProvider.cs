/*
 * Lets .NET code handle the OnTimeElapsed callback of a COM source through its connection point.
 * Each added handler gets a dedicated sink helper that is advised on the connection point and kept
 * in a list. The connection point is fetched by Init on the first add. A remove unadvises one
 * matching helper, and when none remain it releases the connection point so the next add starts
 * over. A lock on the provider orders adds and removes.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IProductionTimerEvents_SinkHelper : IProductionTimerEvents
    {
        /// <summary>
        /// Assigned just after Advise, so OnTimeElapsed must tolerate it being null.
        /// </summary>
        public IProductionTimerEvents_OnTimeElapsedEventHandler m_OnTimeElapsedDelegate;
        /// <summary>
        /// Cookie identifying this sink's registration for Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void OnTimeElapsed()
        {
            if (this.m_OnTimeElapsedDelegate != null)
            {
                this.m_OnTimeElapsedDelegate();
            }
        }

        internal IProductionTimerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimeElapsedDelegate = null;
        }
    }

    internal sealed partial class IProductionTimerEvents_EventProvider : IProductionTimerEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the container; if the container has been collected, Target is null and
        /// Init cannot find the connection point.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // ID of the outgoing interface whose connection point is requested.
            Guid riid = new Guid(new byte[] { 
                0x90, 0xe0, 0xbb, 0xa7, 0xc0, 0xcd, 200, 0x4c, 0xb1, 0x7e, 0x48, 0xa1, 0x39, 0xf8, 0xb9, 0x97
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call adds one helper and one Advise registration, even for a handler that is
        /// already subscribed.
        /// </summary>
        public void add_OnTimeElapsed(IProductionTimerEvents_OnTimeElapsedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per handler, so each registration can be unadvised on its own.
                IProductionTimerEvents_SinkHelper helper = new IProductionTimerEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnTimeElapsedDelegate = (IProductionTimerEvents_OnTimeElapsedEventHandler)Delegate.Combine(helper.m_OnTimeElapsedDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnTimeElapsed(IProductionTimerEvents_OnTimeElapsedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IProductionTimerEvents_SinkHelper helper = (IProductionTimerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality finds the helper created for this handler; the loop
                        // breaks after the first match.
                        if ((helper.m_OnTimeElapsedDelegate != null) && helper.m_OnTimeElapsedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two subscribed handlers give count 2, so removing one keeps
                            // the connection point; removing the remaining one sees count 1 and
                            // releases it.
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

        public IProductionTimerEvents_EventProvider(object punkContainer)
        {
            // The container must implement IConnectionPointContainer, or this cast throws.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            // Runs the class's Finalize, then suppresses it so it does not run again.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
