/*
 * Connects .NET handlers to the source's OnHookUpdated COM event. On first use, add_OnHookUpdated
 * finds the connection point, then advises a new sink helper carrying the delegate and keeps it
 * with its cookie. remove_OnHookUpdated unadvises the first helper whose delegate matches.
 * Removing the last helper releases the connection point, so a later add connects again. Both
 * calls lock on the provider.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

    internal sealed partial class IHookHelperEvents_EventProvider : IHookHelperEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so the provider does not keep the source alive; Init needs the source alive when
        /// the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected and makes the next add run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint l_ConnectionPoint = null;
            Guid iid_1;
            // IID of the event interface used to look up its connection point, built from its byte
            // form.
            iid_1 = new System.Guid(new byte[] { 0xfd, 0x6b, 0xd6, 0x6e, 0x87, 0xc1, 0xcf, 0x44, 0xa3, 0x4e, 0xc3, 0x58, 0x4e, 0x45, 0xa7, 0xd1 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_1, out l_ConnectionPoint);

            m_ConnectionPoint = l_ConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises its own helper, so the same delegate added twice fires twice and needs
        /// two removes.
        /// </summary>
        public void add_OnHookUpdated(IHookHelperEvents_OnHookUpdatedEventHandler A_1)
        {
            IHookHelperEvents_SinkHelper l_EventSinkHelper;
            int l_ConnectionPointCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                l_EventSinkHelper = new IHookHelperEvents_SinkHelper();
                l_ConnectionPointCookie = 0;
                this.m_ConnectionPoint.Advise(l_EventSinkHelper, out l_ConnectionPointCookie);
                l_EventSinkHelper.m_dwCookie = l_ConnectionPointCookie;
                l_EventSinkHelper.m_OnHookUpdatedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
        }

        /// <summary>
        /// Only a helper whose delegate equals A_1, same method and target, is removed; an
        /// unmatched delegate or a never-connected provider changes nothing.
        /// </summary>
        public void remove_OnHookUpdated(IHookHelperEvents_OnHookUpdatedEventHandler A_1)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int l_Count = m_aEventSinkHelpers.Count;
                    int l_Index = 0;
                    for (l_Index = 0; l_Index < l_Count; l_Index += 1)
                    {
                        IHookHelperEvents_SinkHelper l_EventSinkHelper;
                        l_EventSinkHelper = (IHookHelperEvents_SinkHelper)this.m_aEventSinkHelpers[l_Index];
                        if ( (object)l_EventSinkHelper.m_OnHookUpdatedDelegate != (object)null)
                        {
                            if (l_EventSinkHelper.m_OnHookUpdatedDelegate.Equals(A_1))
                            {
                                // Breaking right after RemoveAt keeps the loop from indexing into
                                // the shortened list.
                                this.m_aEventSinkHelpers.RemoveAt(l_Index);
                                this.m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                                // l_Count is the count before removal. With 2 helpers, removing
                                // one breaks here and keeps the connection; with 1, the code below
                                // releases the connection point and nulls the list.
                                if (l_Count > 1)
                                {
                                    break;
                                }

                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires a source exposing IConnectionPointContainer, otherwise the cast throws; nothing
        /// is advised until the first handler is added.
        /// </summary>
        public IHookHelperEvents_EventProvider(System.Object A_1)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the garbage collector does not run it
        /// a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
