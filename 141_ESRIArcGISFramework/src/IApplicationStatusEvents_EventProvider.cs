namespace ESRI.ArcGIS.Framework {
    using System;

    using System.Runtime.InteropServices;

    using System.Collections;

    /// <summary>
    /// An instance of this class listens for events from an associated COM sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IApplicationStatusEvents_SinkHelper : ESRI.ArcGIS.Framework.IApplicationStatusEvents
    {
        /// <summary>
        /// Object that serves as the .NET event delegate for the sink event.
        /// </summary>
        public ESRI.ArcGIS.Framework.IApplicationStatusEvents_InitializedEventHandler m_InitializedDelegate;

        /// <summary>
        /// Cookie for use by IApplicationStatusEvents_EventProvider.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Method on our sink that will receive the COM event method call
        /// This method subsequently raises the .NET event delegate.
        /// </summary>
        public void Initialized()
        {
            // A sink is advised before its delegate is assigned, so a call that arrives in that
            // gap finds null here and is dropped instead of throwing.
            if ((this.m_InitializedDelegate != null))
            {
                this.m_InitializedDelegate();
                return;
            }
        }

        /// <summary>
        /// Only this assembly creates helpers. The cookie stays 0 until add_Initialized stores the
        /// value Advise returns, and Unadvise needs that value later.
        /// </summary>
        internal IApplicationStatusEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_InitializedDelegate = null;
        }
    }

    /// <summary>
    /// An instance of this class listens for events from an associated COM source.
    /// </summary>
    internal sealed partial class IApplicationStatusEvents_EventProvider :
        ESRI.ArcGIS.Framework.IApplicationStatusEvents_Event,
        System.IDisposable
    {
        /// <summary>
        /// Object weakly bound to COM source for the event.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// ArrayList of IApplicationStatusEvents_SinkHelper objects.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point object to communicate with source.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Raw Initialize; obtains System.Runtime.InteropServices.ComTypes.IConnectionPoint interface pointer
        /// to get a connection point for this source.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            System.Guid __eventiid;
            // These 16 bytes are the IID of the outgoing event interface. The Guid constructor
            // requires exactly 16 bytes, and their order matters.
            System.Guid tempEventGuid = new System.Guid(new byte[] { 125, 98, 62, 185, 6, 133, 21, 73, 136, 125, 179, 6, 176, 72, 43, 164 });
            __eventiid = tempEventGuid;
            // If the weakly held source has been collected, Target is null and the
            // FindConnectionPoint call throws NullReferenceException before any field changes.
            pCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)
            ).FindConnectionPoint(ref __eventiid,
                out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The connection point and the sink list are created here together and cleared
            // together in remove_Initialized, so both are null or both are set.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Explicit inner implementation of event add for defined .NET event Initialized.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IApplicationStatusEvents_InitializedEventHandler: delegate for defined .NET event handler.</param>
        public void add_Initialized(ESRI.ArcGIS.Framework.IApplicationStatusEvents_InitializedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                // The ref flag records whether the lock was actually taken, so the finally block
                // only exits a monitor this thread holds.
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // This runs on the first subscription, and again after the last one was removed,
                // because that removal nulls the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ESRI.ArcGIS.Framework.IApplicationStatusEvents_SinkHelper oSink = new ESRI.ArcGIS.Framework.IApplicationStatusEvents_SinkHelper();

                int dwCookie = 0;
                // Each handler gets its own sink and cookie, so adding the same delegate twice
                // advises two sinks and needs two removals. If Advise throws, the sink is never
                // added to the list.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_InitializedDelegate = value;
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                if ((__cmpExchVAR == true))
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Explicit inner implementation of event remove for defined .NET event Initialized.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IApplicationStatusEvents_InitializedEventHandler: delegate for defined .NET event handler.</param>
        public void remove_Initialized(ESRI.ArcGIS.Framework.IApplicationStatusEvents_InitializedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // The list is null if nothing was ever added or the last sink was removed.
                // Removing then does nothing, as does removing a delegate that is not found.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int nCount;
                    int nIndex;
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        ESRI.ArcGIS.Framework.IApplicationStatusEvents_SinkHelper oSink = ((ESRI.ArcGIS.Framework.IApplicationStatusEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                        if (((oSink.m_InitializedDelegate != null)
                                    && oSink.m_InitializedDelegate.Equals(value)))
                        {
                            // Remove the sink helper from our list
                            this.m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Tell the ConnectionPoint to stop sending events to this sink.
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // nCount was read before RemoveAt, so it still counts the removed
                            // sink. A value of 2 means one sink remains and the connection point
                            // is kept; 1 means the list is now empty.
                            if ((nCount > 1))
                            {
                                // There are other event sinks, so keep the ConnectionPoint
                                // and the helpers.
                                break;
                            }
                            // Free up the IConnectionPoint object when no more outgoing event interfaces.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Necessary defensive programming if we allow further operations after the removal of the last sink. add_..() must reconstruct the
                            // IConnection point object and the sink array before adding a new sink.
                            this.m_ConnectionPoint = null;
                            // Both fields go null together, so the next add calls Init and finds
                            // the connection point again.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if ((__cmpExchVAR == true))
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Construct a new instance for specified source source.
        /// </summary>
        public IApplicationStatusEvents_EventProvider(object source)
        {
            // The weak reference does not keep the COM source alive. The cast throws
            // InvalidCastException here if source does not implement IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source)
                    ), false);
        }

        /// <summary>
        /// Implement IDisposable to allow class users to detach the sink without waiting on garbage collection.
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize after the explicit Finalize call keeps the garbage collector from
            // running the finalizer a second time for this instance.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
