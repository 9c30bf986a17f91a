namespace ESRI.ArcGIS.Framework {
    using System;

    using System.Runtime.InteropServices;

    using System.Collections;

    /// <summary>
    /// An instance of this class listens for events from an associated COM sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAppROTEvents_SinkHelper : ESRI.ArcGIS.Framework.IAppROTEvents
    {
        /// <summary>
        /// Object that serves as the .NET event delegate for the sink event.
        /// </summary>
        public ESRI.ArcGIS.Framework.IAppROTEvents_AppAddedEventHandler m_AppAddedDelegate;

        /// <summary>
        /// Object that serves as the .NET event delegate for the sink event.
        /// </summary>
        public ESRI.ArcGIS.Framework.IAppROTEvents_AppRemovedEventHandler m_AppRemovedDelegate;

        /// <summary>
        /// Cookie for use by IAppROTEvents_EventProvider.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Method on our sink that will receive the COM event method call
        /// This method subsequently raises the .NET event delegate.
        /// </summary>
        public void AppAdded(ESRI.ArcGIS.Framework.AppRef appRef)
        {
            // Each sink holds only the delegate set by the add method that created it, and the
            // other stays null. A sink made for AppRemoved therefore ignores AppAdded calls here,
            // and a call arriving before the delegate is assigned is dropped.
            if ((this.m_AppAddedDelegate != null))
            {
                this.m_AppAddedDelegate(appRef);
                return;
            }
        }

        /// <summary>
        /// Method on our sink that will receive the COM event method call
        /// This method subsequently raises the .NET event delegate.
        /// </summary>
        public void AppRemoved(ESRI.ArcGIS.Framework.AppRef appRef)
        {
            // This is the mirror of AppAdded: sinks created by add_AppAdded have no AppRemoved
            // delegate, so they skip this event.
            if ((this.m_AppRemovedDelegate != null))
            {
                this.m_AppRemovedDelegate(appRef);
                return;
            }
        }

        /// <summary>
        /// Both delegates start null and exactly one is set later. The cookie is 0 until the add
        /// method stores the value from Advise.
        /// </summary>
        internal IAppROTEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AppAddedDelegate = null;
            this.m_AppRemovedDelegate = null;
        }
    }

    /// <summary>
    /// An instance of this class listens for events from an associated COM source.
    /// </summary>
    internal sealed partial class IAppROTEvents_EventProvider :
        ESRI.ArcGIS.Framework.IAppROTEvents_Event,
        System.IDisposable
    {
        /// <summary>
        /// Object weakly bound to COM source for the event.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// ArrayList of IAppROTEvents_SinkHelper objects.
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
            // These 16 bytes are the IID of the outgoing event interface, and the Guid constructor
            // requires exactly 16.
            System.Guid tempEventGuid = new System.Guid(new byte[] { 250, 48, 188, 250, 115, 210, 210, 17, 159, 54, 0, 192, 79, 107, 198, 26 });
            __eventiid = tempEventGuid;
            // If the weakly held source has been collected, Target is null and FindConnectionPoint
            // throws NullReferenceException before either field is set.
            pCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)
            ).FindConnectionPoint(ref __eventiid,
                out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created with the connection point and both are cleared together, so one
            // null implies the other is null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Explicit inner implementation of event add for defined .NET event AppAdded.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IAppROTEvents_AppAddedEventHandler: delegate for defined .NET event handler.</param>
        public void add_AppAdded(ESRI.ArcGIS.Framework.IAppROTEvents_AppAddedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                // The ref flag makes the finally block exit only a monitor that was actually
                // entered.
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // Both events share one connection point and one sink list. The first subscription
                // to either event runs Init, and so does any subscription after all sinks are
                // gone.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper oSink = new ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper();

                int dwCookie = 0;
                // One sink and cookie per handler: adding a delegate twice advises twice and takes
                // two removals. If Advise throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_AppAddedDelegate = value;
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
        /// Explicit inner implementation of event remove for defined .NET event AppAdded.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IAppROTEvents_AppAddedEventHandler: delegate for defined .NET event handler.</param>
        public void remove_AppAdded(ESRI.ArcGIS.Framework.IAppROTEvents_AppAddedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // A null list means no sinks exist, so removal does nothing. A delegate that is
                // not found also leaves everything unchanged.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int nCount;
                    int nIndex;
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper oSink = ((ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                        // Sinks for AppRemoved have a null AppAdded delegate and are skipped here.
                        // Delegate Equals compares target and method, and only the first match is
                        // removed.
                        if (((oSink.m_AppAddedDelegate != null)
                                    && oSink.m_AppAddedDelegate.Equals(value)))
                        {
                            // Remove the sink helper from our list
                            this.m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Tell the ConnectionPoint to stop sending events to this sink.
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // nCount covers the sinks of both events and was taken before
                            // RemoveAt. With one AppAdded and one AppRemoved sink it is 2, so
                            // removing the AppAdded sink keeps the connection point for the other.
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
                            // Nulling both fields makes the next add of either event run Init
                            // again.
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
        /// Explicit inner implementation of event add for defined .NET event AppRemoved.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IAppROTEvents_AppRemovedEventHandler: delegate for defined .NET event handler.</param>
        public void add_AppRemoved(ESRI.ArcGIS.Framework.IAppROTEvents_AppRemovedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                // Same lazy setup as add_AppAdded; the connection point is shared with AppAdded
                // subscribers.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper oSink = new ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper();

                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_AppRemovedDelegate = value;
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
        /// Explicit inner implementation of event remove for defined .NET event AppRemoved.
        /// </summary>
        /// <param name="value">ESRI.ArcGIS.Framework.IAppROTEvents_AppRemovedEventHandler: delegate for defined .NET event handler.</param>
        public void remove_AppRemoved(ESRI.ArcGIS.Framework.IAppROTEvents_AppRemovedEventHandler value)
        {
            bool __cmpExchVAR = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref __cmpExchVAR);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int nCount;
                    int nIndex;
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper oSink = ((ESRI.ArcGIS.Framework.IAppROTEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                        // Only sinks created by add_AppRemoved have this delegate set; AppAdded
                        // sinks are skipped.
                        if (((oSink.m_AppRemovedDelegate != null)
                                    && oSink.m_AppRemovedDelegate.Equals(value)))
                        {
                            // Remove the sink helper from our list
                            this.m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Tell the ConnectionPoint to stop sending events to this sink.
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // The count includes AppAdded sinks too, so the connection point is
                            // released only when no sink of either event remains.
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
        public IAppROTEvents_EventProvider(object source)
        {
            // The source is held weakly, so this provider does not keep it alive. A source without
            // IConnectionPointContainer fails the cast here.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source)
                    ), false);
        }

        /// <summary>
        /// Implement IDisposable to allow class users to detach the sink without waiting on garbage collection.
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the explicit Finalize call prevents the finalizer
            // from running again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
