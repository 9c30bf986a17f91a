/*
 * Connects managed code to a COM component that authorizes feature services, lists their feature
 * types, moves features and edits, and supplies geoprocessing functions, and it routes that
 * component's outgoing events to .NET delegates. Subscribing to an event on the provider looks up
 * the container's connection point on first use, creates a sink helper holding only that handler,
 * advises the connection point with it and keeps the returned cookie. The component then calls the
 * matching method on every advised helper, and each helper invokes its delegate only when one is
 * set. Removing a handler unadvises the first helper with an equal delegate. When the last helper
 * goes, or on Dispose, the connection point is released and the next subscription starts over. The
 * two coclass types have no managed method bodies, so the runtime sends each call to the
 * underlying COM object.
 */
namespace ESRI.Production.DataExchange.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.Production.DataExchange.Engine;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geoprocessing;
    using Geodatabase = ESRI.ArcGIS.Geodatabase;
    using Geometry = ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Event sink passed to the connection point. FHidden keeps it out of type library browsing,
    /// and ClassInterfaceType.None exposes it only through IFeatureServiceEvents. Each instance the
    /// provider creates sets just one of the three delegates, so the other two callbacks on that
    /// instance do nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFeatureServiceEvents_SinkHelper :
       IFeatureServiceEvents
    {

        public ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnFeatureTypeChangedEventHandler m_OnFeatureTypeChangedDelegate;

        public ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncStartedEventHandler m_OnSyncStartedDelegate;

        public ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncCompleteEventHandler m_OnSyncCompleteDelegate;

        /// <summary>
        /// Cookie that Advise returned for this helper, and the only value Unadvise accepts to
        /// detach it. It is 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check matters because a helper made for OnSyncStarted or OnSyncComplete still
        /// receives this callback, with this field left null.
        /// </summary>
        public void OnFeatureTypeChanged(ESRI.Production.DataExchange.Engine.IFeatureTypeInfo a)
        {
            if ((m_OnFeatureTypeChangedDelegate != null))
            {
                m_OnFeatureTypeChangedDelegate(a);
            }
        }

        public void OnSyncStarted(ESRI.Production.DataExchange.Engine.IServiceInfo a)
        {
            if ((m_OnSyncStartedDelegate != null))
            {
                m_OnSyncStartedDelegate(a);
            }
        }

        public void OnSyncComplete(ESRI.Production.DataExchange.Engine.IServiceInfo a)
        {
            if ((m_OnSyncCompleteDelegate != null))
            {
                m_OnSyncCompleteDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so helpers come only from this assembly's provider, one per subscription. All
        /// three delegates start null, so callbacks are ignored until the provider assigns one.
        /// </summary>
        internal IFeatureServiceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnFeatureTypeChangedDelegate = null;
            m_OnSyncStartedDelegate = null;
            m_OnSyncCompleteDelegate = null;
        }
    }

    /// <summary>
    /// Implements add and remove for the three events over one COM connection point. All three
    /// events share one helper list and one connection point, and every accessor and Dispose guard
    /// them with lock(this).
    /// </summary>
    internal sealed class IFeatureServiceEvents_EventProvider : ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_Event, IDisposable
    {

        /// <summary>
        /// Weak, so the provider does not keep the COM object alive. Init reads Target, so the
        /// object must still be reachable at the first subscription; if it has been collected,
        /// Target is null and the FindConnectionPoint call throws NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One helper per live subscription across all three events. It is null before the first
        /// add and again after teardown, and remove treats null as "nothing to remove".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not initialized. Every add checks this field to decide whether to call Init,
        /// and teardown resets it to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer CPC;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // Identifier of the outgoing interface whose connection point is requested from the
            // container.
            System.Guid g = new System.Guid( new byte[] { 0x76, 0x7f, 0xCD, 0x30, 0x0F, 0xF9, 0x67, 0x43, 0xA0, 0xFA, 0x2A, 0x88, 0xCF, 0xAA, 0xFD, 0x43 } );
            CPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            CPC.FindConnectionPoint(ref(g), out(pCP));
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Recreated on each Init, so helpers from a torn-down session are never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnFeatureTypeChangedEventHandler OnFeatureTypeChanged
        {
            add
            {
                lock(this)
                {
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    int dwCookie;
                    // Lazy setup: the first subscription of any event, or the first one after
                    // teardown, finds the connection point.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    SinkHelper = new ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper();
                    dwCookie = (int)0;
                    // If Advise throws, the helper is not listed and the handler is not stored. A
                    // callback arriving between Advise and the next assignment finds a null
                    // delegate and is skipped.
                    m_ConnectionPoint.Advise(((object)(SinkHelper)), out(dwCookie));
                    SinkHelper.m_dwCookie = dwCookie;
                    // Combine with a null first argument returns value itself, so the helper holds
                    // exactly this handler. Remove relies on that when it matches with Equals.
                    SinkHelper.m_OnFeatureTypeChangedDelegate = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnFeatureTypeChangedEventHandler)(System.Delegate.Combine(SinkHelper.m_OnFeatureTypeChangedDelegate, value)));
                    m_aEventSinkHelpers.Add(((object)(SinkHelper)));
                }
            }
            // Removes at most one subscription per call. If the same handler was added twice there
            // are two helpers, and one remove leaves the second still firing. A handler that was
            // never added, or a list that is null, makes this a no-op.
            remove
            {
                lock(this)
                {
                    int nCount;
                    int nIndex;
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    if ((m_aEventSinkHelpers != null))
                    {
                        nCount = m_aEventSinkHelpers.Count;
                        for (nIndex = 0; (nIndex < nCount); nIndex = (nIndex + 1))
                        {
                            SinkHelper = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                            // Delegate equality compares the target and the method. An equal
                            // handler passed in by another delegate instance still matches.
                            if (((SinkHelper.m_OnFeatureTypeChangedDelegate != null)
                                        && SinkHelper.m_OnFeatureTypeChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIndex);
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                // nCount is the count before RemoveAt and covers helpers of all
                                // three events. With one OnSyncStarted and one
                                // OnFeatureTypeChanged handler, removing the first sees nCount 2
                                // and keeps the connection point. Removing the last one sees 1 and
                                // tears it down.
                                if ((nCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Returning at once also keeps the loop from indexing the
                                // shortened list with the stale nCount.
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as OnFeatureTypeChanged, filling the helper's sync-started delegate. Its
        /// helpers share the list and the cookie bookkeeping with the other events.
        /// </summary>
        public event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncStartedEventHandler OnSyncStarted
        {
            add
            {
                lock(this)
                {
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    int dwCookie;
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    SinkHelper = new ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper();
                    dwCookie = (int)0;
                    m_ConnectionPoint.Advise(((object)(SinkHelper)), out(dwCookie));
                    SinkHelper.m_dwCookie = dwCookie;
                    SinkHelper.m_OnSyncStartedDelegate = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncStartedEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSyncStartedDelegate, value)));
                    m_aEventSinkHelpers.Add(((object)(SinkHelper)));
                }
            }
            // Matches only helpers whose sync-started delegate equals value. Helpers for other
            // events have this field null and are skipped.
            remove
            {
                lock(this)
                {
                    int nCount;
                    int nIndex;
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    if ((m_aEventSinkHelpers != null))
                    {
                        nCount = m_aEventSinkHelpers.Count;
                        for (nIndex = 0; (nIndex < nCount); nIndex = (nIndex + 1))
                        {
                            SinkHelper = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                            if (((SinkHelper.m_OnSyncStartedDelegate != null)
                                        && SinkHelper.m_OnSyncStartedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIndex);
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                if ((nCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern again, for the sync-complete callback.
        /// </summary>
        public event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncCompleteEventHandler OnSyncComplete
        {
            add
            {
                lock(this)
                {
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    int dwCookie;
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    SinkHelper = new ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper();
                    dwCookie = (int)0;
                    m_ConnectionPoint.Advise(((object)(SinkHelper)), out(dwCookie));
                    SinkHelper.m_dwCookie = dwCookie;
                    SinkHelper.m_OnSyncCompleteDelegate = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncCompleteEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSyncCompleteDelegate, value)));
                    m_aEventSinkHelpers.Add(((object)(SinkHelper)));
                }
            }
            // As for the other events, teardown happens only when this removal empties the shared
            // list.
            remove
            {
                lock(this)
                {
                    int nCount;
                    int nIndex;
                    ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper SinkHelper;
                    if ((m_aEventSinkHelpers != null))
                    {
                        nCount = m_aEventSinkHelpers.Count;
                        for (nIndex = 0; (nIndex < nCount); nIndex = (nIndex + 1))
                        {
                            SinkHelper = ((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                            if (((SinkHelper.m_OnSyncCompleteDelegate != null)
                                        && SinkHelper.m_OnSyncCompleteDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIndex);
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                if ((nCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException here. No connection point is looked up until the first add.
        /// </summary>
        public IFeatureServiceEvents_EventProvider(object a)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a)), false);
        }

        /// <summary>
        /// Unadvises every remaining helper by its cookie, then releases the connection point. The
        /// list is non-null whenever the connection point is, because both are set together in Init
        /// and cleared together. A later add calls Init again and starts a fresh session.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                        m_ConnectionPoint.Unadvise(((ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Creatable coclass whose Guid is its class id. Its members are IGPFunctionFactory calls that
    /// the runtime dispatches to the COM object, with strings marshalled as BSTR and objects as COM
    /// interfaces.
    /// </summary>
    [ComImport()]
    [Guid("C70FACC4-BEA8-496A-A7A9-00B50EB488D9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataExchangeFunctionFactoryClass : ESRI.Production.DataExchange.Engine.DataExchangeFunctionFactory, IGPFunctionFactory
    {
        /// <summary>
        /// Getter with no managed body; the value comes from the COM object on each read.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Looks up a single function by name. GetFunctionName returns a name object for the same
        /// kind of lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geoprocessing.IGPFunction GetFunction([MarshalAs(UnmanagedType.BStr)] [In()] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Geodatabase.IGPName GetFunctionName([MarshalAs(UnmanagedType.BStr)] [In()] string Name);

        /// <summary>
        /// Enumerators over every function name and environment the factory exposes, both produced
        /// by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Geodatabase.IEnumGPName GetFunctionNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geoprocessing.IEnumGPEnvironment GetFunctionEnvironments();
    }

    /// <summary>
    /// Creatable coclass. ComSourceInterfaces takes a null-separated list of outgoing interface
    /// names ending in a double null, and here it lists only IFeatureServiceEvents.
    /// </summary>
    [ComImport()]
    [Guid("0671AE35-52AA-4582-AE2D-68C17DD9BA88")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("ESRI.Production.DataExchange.Engine.IFeatureServiceEvent" +
        "s\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FeatureServiceManagerClass : ESRI.Production.DataExchange.Engine.FeatureServiceManager, ESRI.Production.DataExchange.Engine.IFeatureServiceEdit, ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_Event, ESRI.Production.DataExchange.Engine.IFeatureServiceManager
    {
        /// <summary>
        /// Event accessors have no managed body here. The handler types match those the provider
        /// and sink helper use.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnFeatureTypeChangedEventHandler OnFeatureTypeChanged;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncStartedEventHandler OnSyncStarted;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ESRI.Production.DataExchange.Engine.IFeatureServiceEvents_OnSyncCompleteEventHandler OnSyncComplete;

        /// <summary>
        /// Feature edits take a geodatabase IFeature passed in as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateFeature([MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IFeature ipFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateFeature([MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IFeature ipFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeature([MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IFeature ipFeature);

        /// <summary>
        /// Tracking is switched per feature class, and the enable and disable calls take the same
        /// parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTrackingEdits([MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IFeatureClass ipFeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableTrackingEdits([MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IFeatureClass ipFeatureClass);

        /// <summary>
        /// Startup and Shutdown take no arguments and return nothing, so any failure reaches the
        /// caller only as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Credentials and the URL are marshalled as BSTR. The IServiceInfo result is the type that
        /// ListFeatureTypes, RemoveService and SaveServiceToFile take and that the sync events
        /// deliver.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.DataExchange.Engine.IServiceInfo AuthorizeService([MarshalAs(UnmanagedType.BStr)] [In()] string bstrServiceUrl, [MarshalAs(UnmanagedType.BStr)] [In()] string strUsername, [MarshalAs(UnmanagedType.BStr)] [In()] string strPassword, [In()] ESRI.Production.DataExchange.Engine.httpRequestType requestType);

        /// <summary>
        /// Token variant of AuthorizeService, taking a token string in place of the username and
        /// password.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.DataExchange.Engine.IServiceInfo AuthorizeServiceWithToken([MarshalAs(UnmanagedType.BStr)] [In()] string bstrServiceUrl, [MarshalAs(UnmanagedType.BStr)] [In()] string strToken, [In()] ESRI.Production.DataExchange.Engine.httpRequestType requestType);

        /// <summary>
        /// Returns a generic IArray. Its element type is not declared in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray ListFeatureTypes([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IServiceInfo ipServiceInfo);

        /// <summary>
        /// Takes a feature type, a query filter, and an IGPMessages object that receives messages
        /// from the call; nothing is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFeatures([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IFeatureTypeInfo ipFeatureTypeInfo, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IQueryFilter ipQueryFilter, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// DiscardEdits and PublishFeatures act on one feature type and report through IGPMessages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DiscardEdits([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IFeatureTypeInfo ipFeatureTypeInfo, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PublishFeatures([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IFeatureTypeInfo ipFeatureTypeInfo, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// RemoveService and RemoveFeatureType take a service or a feature type plus an IGPMessages
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveService([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IServiceInfo ipServiceInfo, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFeatureType([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IFeatureTypeInfo ipFeatureType, [MarshalAs(UnmanagedType.Interface)] [In()] Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Rebuilds an IServiceInfo from a file path, the counterpart of SaveServiceToFile, which
        /// writes one to a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.DataExchange.Engine.IServiceInfo LoadServiceFromFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFilePath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveServiceToFile([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.Production.DataExchange.Engine.IServiceInfo ipServiceInfo, [MarshalAs(UnmanagedType.BStr)] [In()] string strFilePath);
    }
}
