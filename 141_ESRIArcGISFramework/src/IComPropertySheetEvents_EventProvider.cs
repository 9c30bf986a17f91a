namespace ESRI.ArcGIS.Framework {
    using System;

    using System.Runtime.InteropServices;

    using System.Collections;

    /// <summary>
    /// An instance of this class listens for events from an associated COM sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IComPropertySheetEvents_SinkHelper : IComPropertySheetEvents
    {
        /// <summary>
        /// Object that serves as the .NET event delegate for the sink event.
        /// </summary>
        public ESRI.ArcGIS.Framework.IComPropertySheetEvents_OnApplyEventHandler m_OnApplyDelegate;

        /// <summary>
        /// Cookie for use by IComPropertySheetEvents_EventProvider.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Method on our sink that will receive the COM event method call
        /// This method subsequently raises the .NET event delegate.
        /// </summary>
        public void OnApply()
        {
            // The sink is advised before this delegate is assigned, so an OnApply arriving in that
            // gap hits null here and is ignored.
            if ((this.m_OnApplyDelegate != null))
            {
                this.m_OnApplyDelegate();
                return;
            }
        }

        /// <summary>
        /// Only this assembly constructs helpers. The cookie is 0 until add_OnApply stores the
        /// value from Advise, which Unadvise needs.
        /// </summary>
        internal IComPropertySheetEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnApplyDelegate = null;
        }
    }

    /// <summary>
    /// An instance of this class listens for events from an associated COM source.
    /// </summary>
    internal sealed partial class IComPropertySheetEvents_EventProvider :
        ESRI.ArcGIS.Framework.IComPropertySheetEvents_Event,
        System.IDisposable
    {
        /// <summary>
        /// Object weakly bound to COM source for the event.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// ArrayList of IComPropertySheetEvents_SinkHelper objects.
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
            // These 16 bytes are the IID of the outgoing event interface, and exactly 16 are
            // required by the Guid constructor.
            System.Guid tempEventGuid = new System.Guid(new byte[] { 248, 87, 123, 107, 101, 87, 208, 17, 146, 217, 0, 128, 95, 124, 40, 176 });
            __eventiid = tempEventGuid;
            // A collected source leaves Target null, so FindConnectionPoint throws
            // NullReferenceException and neither field is set.
            pCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)
            ).FindConnectionPoint(ref __eventiid,
                out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list and the connection point are created and cleared as a pair.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Explicit inner implementation of event add for defined .NET event OnApply.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IComPropertySheetEvents_OnApplyEventHandler: delegate for defined .NET event handler.</param>
        public void add_OnApply(ESRI.ArcGIS.Framework.IComPropertySheetEvents_OnApplyEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                // The flag tells the finally block whether the monitor was entered, so Exit is
                // never called without the lock.
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // Init runs on the first subscription and again after the last sink was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ESRI.ArcGIS.Framework.IComPropertySheetEvents_SinkHelper oSink = new ESRI.ArcGIS.Framework.IComPropertySheetEvents_SinkHelper();

                int dwCookie = 0;
                // Each handler gets its own sink, so the same delegate added twice must be removed
                // twice. If Advise throws, the sink never reaches the list.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnApplyDelegate = value;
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
        /// Explicit inner implementation of event remove for defined .NET event OnApply.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IComPropertySheetEvents_OnApplyEventHandler: delegate for defined .NET event handler.</param>
        public void remove_OnApply(ESRI.ArcGIS.Framework.IComPropertySheetEvents_OnApplyEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // Null after the last removal or before any add, and removing then does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int nCount;
                    int nIndex;
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        ESRI.ArcGIS.Framework.IComPropertySheetEvents_SinkHelper oSink = ((ESRI.ArcGIS.Framework.IComPropertySheetEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                        if (((oSink.m_OnApplyDelegate != null)
                                    && oSink.m_OnApplyDelegate.Equals(value)))
                        {
                            // Remove the sink helper from our list
                            this.m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Tell the ConnectionPoint to stop sending events to this sink.
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // nCount predates RemoveAt: 2 or more keeps the connection point for
                            // the remaining sinks, and 1 means the removed sink was the last.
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
                            // Both fields go null so that a later add_OnApply re-runs Init.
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
        public IComPropertySheetEvents_EventProvider(object source)
        {
            // The weak reference leaves the source's lifetime to others. The cast fails here if
            // source does not implement IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source)
                    ), false);
        }

        /// <summary>
        /// Implement IDisposable to allow class users to detach the sink without waiting on garbage collection.
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize after the explicit Finalize call stops the garbage collector from
            // finalizing this instance again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
