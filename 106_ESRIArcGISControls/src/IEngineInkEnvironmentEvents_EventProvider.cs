/*
 * Bridges COM connection-point events to .NET delegates. On first use, each add_ call finds the
 * source's connection point. It then creates a fresh sink helper holding just that delegate,
 * advises it, and keeps it in a list together with its cookie. Each remove_ call finds the helper
 * whose delegate equals the one given, unadvises it and drops it; when that helper was the last
 * one for any of the three events, the connection point is released and the state reset, so the
 * next add_ connects again. All add and remove calls lock on the provider, which holds the source
 * only weakly.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

    /// <summary>
    /// Receives the COM event callbacks. The provider sets one of its three delegates, yet advises
    /// the helper for the whole interface, so every helper gets all three events and ignores those
    /// whose delegate is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEngineInkEnvironmentEvents_SinkHelper : IEngineInkEnvironmentEvents
    {
        public IEngineInkEnvironmentEvents_OnGestureEventHandler m_OnGestureDelegate;
        public IEngineInkEnvironmentEvents_OnStartEventHandler m_OnStartDelegate;
        public IEngineInkEnvironmentEvents_OnStopEventHandler m_OnStopDelegate;
        internal IEngineInkEnvironmentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGestureDelegate = null;
            m_OnStartDelegate = null;
            m_OnStopDelegate = null;
        }
        /// <summary>
        /// Cookie returned by Advise; remove_ hands it to Unadvise to disconnect this particular
        /// helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards both arguments unchanged to the delegate; with no delegate, as in helpers
        /// created for OnStart or OnStop, the call does nothing.
        /// </summary>
        public void OnGesture(esriEngineInkGesture A_1, object A_2)
        {
            if (m_OnGestureDelegate != null)
                m_OnGestureDelegate(A_1, A_2);
            else
                return;
        }

        public void OnStart()
        {
            if (m_OnStartDelegate != null)
                m_OnStartDelegate();
            else
                return;
        }

        public void OnStop()
        {
            if (m_OnStopDelegate != null)
                m_OnStopDelegate();
            else
                return;
        }
    }

    internal sealed partial class IEngineInkEnvironmentEvents_EventProvider : IEngineInkEnvironmentEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the event source alive; Init reads Target, so
        /// the source must still exist when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, across all three events; null before Init and again after
        /// the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-connected flag that makes the next add_ run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint l_ConnectionPoint = null;
            Guid iid_1;
            // IID of the event interface, built from its byte form; FindConnectionPoint uses it to
            // look up the matching connection point on the source.
            iid_1 = new System.Guid(new byte[] { 0x53, 0xb9, 0x42, 0xab, 0x43, 0xdd, 0x27, 0x49, 0xb4, 0x10, 0xc9, 0x8, 0x3c, 0x2, 0x4, 0xcd });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_1, out l_ConnectionPoint);

            m_ConnectionPoint = l_ConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same delegate twice creates and advises two helpers, so it fires twice and
        /// needs two removes.
        /// </summary>
        public void add_OnGesture(IEngineInkEnvironmentEvents_OnGestureEventHandler A_1)
        {
            IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
            int l_ConnectionPointCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                l_EventSinkHelper = new IEngineInkEnvironmentEvents_SinkHelper();
                l_ConnectionPointCookie = 0;
                this.m_ConnectionPoint.Advise(l_EventSinkHelper, out l_ConnectionPointCookie);
                l_EventSinkHelper.m_dwCookie = l_ConnectionPointCookie;
                l_EventSinkHelper.m_OnGestureDelegate = A_1;
                this.m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals A_1, meaning the same method and
        /// target. An unknown delegate, or a provider that was never connected, leaves everything
        /// unchanged.
        /// </summary>
        public void remove_OnGesture(IEngineInkEnvironmentEvents_OnGestureEventHandler A_1)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int l_Count = m_aEventSinkHelpers.Count;
                    int l_Index = 0;
                    for (l_Index = 0; l_Index < l_Count; l_Index += 1)
                    {
                        IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
                        l_EventSinkHelper = (IEngineInkEnvironmentEvents_SinkHelper)this.m_aEventSinkHelpers[l_Index];
                        // Helpers created for OnStart or OnStop have a null gesture delegate and
                        // are skipped here.
                        if ( (object)l_EventSinkHelper.m_OnGestureDelegate != (object)null)
                        {
                            if (l_EventSinkHelper.m_OnGestureDelegate.Equals(A_1))
                            {
                                // The loop breaks right after RemoveAt, so the shifted indices
                                // never lead to a skipped or out-of-range element.
                                this.m_aEventSinkHelpers.RemoveAt(l_Index);
                                this.m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                                // l_Count was read before the removal, so a value greater than 1
                                // means other helpers, for any event, remain. For example, with
                                // one OnStart and one OnGesture handler, removing the gesture
                                // handler sees 2 and keeps the connection.
                                if (l_Count > 1)
                                {
                                    break;
                                }

                                // Once the last helper is gone, releasing the connection point and
                                // nulling both fields returns the provider to its unconnected
                                // state, so the next add_ runs Init again.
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
        /// Same lazy connect and per-handler helper as add_OnGesture, storing the delegate in the
        /// helper's start slot.
        /// </summary>
        public void add_OnStart(IEngineInkEnvironmentEvents_OnStartEventHandler A_1)
        {
            IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
            int l_ConnectionPointCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                l_EventSinkHelper = new IEngineInkEnvironmentEvents_SinkHelper();
                l_ConnectionPointCookie = 0;
                this.m_ConnectionPoint.Advise(l_EventSinkHelper, out l_ConnectionPointCookie);
                l_EventSinkHelper.m_dwCookie = l_ConnectionPointCookie;
                l_EventSinkHelper.m_OnStartDelegate = A_1;
                this.m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
        }

        /// <summary>
        /// Matches only helpers whose start delegate equals A_1, with the same last-helper teardown
        /// as remove_OnGesture.
        /// </summary>
        public void remove_OnStart(IEngineInkEnvironmentEvents_OnStartEventHandler A_1)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int l_Count = m_aEventSinkHelpers.Count;
                    int l_Index = 0;
                    for (l_Index = 0; l_Index < l_Count; l_Index += 1)
                    {
                        IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
                        l_EventSinkHelper = (IEngineInkEnvironmentEvents_SinkHelper)this.m_aEventSinkHelpers[l_Index];
                        if ( (object)l_EventSinkHelper.m_OnStartDelegate != (object)null)
                        {
                            if (l_EventSinkHelper.m_OnStartDelegate.Equals(A_1))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(l_Index);
                                this.m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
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
        /// Same lazy connect and per-handler helper as the other add_ methods, storing the stop
        /// delegate.
        /// </summary>
        public void add_OnStop(IEngineInkEnvironmentEvents_OnStopEventHandler A_1)
        {
            IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
            int l_ConnectionPointCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                l_EventSinkHelper = new IEngineInkEnvironmentEvents_SinkHelper();
                l_ConnectionPointCookie = 0;
                this.m_ConnectionPoint.Advise(l_EventSinkHelper, out l_ConnectionPointCookie);
                l_EventSinkHelper.m_dwCookie = l_ConnectionPointCookie;
                l_EventSinkHelper.m_OnStopDelegate = A_1;
                this.m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
        }

        /// <summary>
        /// Same removal and teardown rule as the other remove_ methods, matched on the stop
        /// delegate.
        /// </summary>
        public void remove_OnStop(IEngineInkEnvironmentEvents_OnStopEventHandler A_1)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int l_Count = m_aEventSinkHelpers.Count;
                    int l_Index = 0;
                    for (l_Index = 0; l_Index < l_Count; l_Index += 1)
                    {
                        IEngineInkEnvironmentEvents_SinkHelper l_EventSinkHelper;
                        l_EventSinkHelper = (IEngineInkEnvironmentEvents_SinkHelper)this.m_aEventSinkHelpers[l_Index];
                        if ( (object)l_EventSinkHelper.m_OnStopDelegate != (object)null)
                        {
                            if (l_EventSinkHelper.m_OnStopDelegate.Equals(A_1))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(l_Index);
                                this.m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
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
        /// Casting the source to IConnectionPointContainer throws InvalidCastException if the
        /// source lacks that interface. The source is stored only weakly, and no connection is made
        /// until the first handler is added.
        /// </summary>
        public IEngineInkEnvironmentEvents_EventProvider(System.Object A_1)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
        }

        /// <summary>
        /// Runs the provider's Finalize logic directly; SuppressFinalize then keeps the garbage
        /// collector from running it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
