/*
 * Connects COM connection-point events from ArcGIS Carto objects to .NET delegates through four
 * provider classes: page events, map events, feature progress and cadastral fabric layer events.
 * Each provider is built from an object cast to IConnectionPointContainer. It looks up its
 * connection point only when the first handler is added, and advises one sink helper per added
 * delegate, keeping the returned cookie on that helper. Removal finds the first helper holding an
 * equal delegate for that event and unadvises its cookie. When the last helper of any event kind
 * is removed, the provider releases the connection point, so the next add looks it up again. Every
 * add and remove locks on the provider instance.
 */
using ESRI.ArcGIS.Geodatabase;
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{


    /// <summary>
    /// Event Provider class for IPageEvents interface
    /// </summary>
    internal sealed partial class IPageEvents_EventProvider : IPageEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Called from any add_ method while m_ConnectionPoint is null. That happens on the first
        /// subscription and again after the last removal has released the point. Callers touch
        /// m_aEventSinkHelpers only after this, because it creates the list.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint outPoint = null;
            // The interface ID comes from a fixed 16-byte array passed to the Guid(byte[])
            // constructor. It chooses which outgoing interface's connection point the container
            // returns.
            System.Guid outIID = new System.Guid(new byte[]{229,52,189,131,59,206,209,17,135,110,0,0,248,117,23,32});
            // FindConnectionPoint takes the IID by ref and returns the point through outPoint. The
            // lookup happens only here and never in the constructor, so creating a provider does
            // not yet contact the COM source.
            m_ConnectionPointContainer.FindConnectionPoint(ref outIID, out outPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)outPoint;
            // A new list replaces any earlier one. Every helper in it was therefore advised on the
            // current connection point, and its cookie is valid for Unadvise on that point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink helper and its own Advise registration, even if the same
        /// delegate was added before. Adding a handler twice gives two registrations and needs two
        /// remove calls.
        /// </summary>
        public void add_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1)
        {
            // Locking on this serializes every add and remove of this provider, because all of
            // them share m_ConnectionPoint and m_aEventSinkHelpers. The finally block releases the
            // lock even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IPageEvents_SinkHelper newSinkHelper = new IPageEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink on the COM source and returns a cookie
                // that identifies this registration. If it throws, the helper is never added to
                // the list.
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set, and the helper's other delegate fields
                // stay null. This is how remove methods tell event kinds apart in the shared list.
                newSinkHelper.m_PageUnitsChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one registration: the first helper, in list order, whose
        /// PageUnitsChanged delegate equals A_1 by delegate equality. A handler that was never
        /// added, or a call made when nothing is subscribed, changes nothing.
        /// </summary>
        public void remove_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last registration has been
                // removed, and in both cases there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // iCount is read before RemoveAt and counts helpers for every event of this
                    // provider, not just this one. The break after a removal keeps this old bound
                    // from ever indexing into the shortened list.
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IPageEvents_SinkHelper sinkHelper = (IPageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips helpers that were registered for another page
                        // event, whose field for this event was never set.
                        if (sinkHelper.m_PageUnitsChangedDelegate != null && sinkHelper.m_PageUnitsChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at add time, so only this helper's
                            // registration is dropped at the source. Other helpers keep receiving
                            // callbacks.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // iCount <= 1 means the helper just removed was the last one of any
                            // kind. For example, adding PageUnitsChanged and then PageSizeChanged
                            // gives 2 helpers. Removing PageUnitsChanged sees iCount 2 and keeps
                            // the point; removing PageSizeChanged then sees iCount 1 and releases
                            // it.
                            if (iCount <= 1)
                            {
                                // ReleaseComObject drops the wrapper's reference to the connection
                                // point. Nulling both fields afterwards makes the next add call
                                // Init again rather than advise on a released object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The search stops after one match, so duplicate registrations of one
                            // delegate are removed one call at a time, earliest first.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration steps as PageUnitsChanged, except that m_PageSizeChangedDelegate is
        /// the field filled in. The helper goes into the same list and uses the same connection
        /// point as the other page events.
        /// </summary>
        public void add_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IPageEvents_SinkHelper newSinkHelper = new IPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_PageSizeChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose m_PageSizeChangedDelegate equals A_1. Helpers added for
        /// units, margins or color changes are passed over, but they still count in iCount.
        /// </summary>
        public void remove_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IPageEvents_SinkHelper sinkHelper = (IPageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_PageSizeChangedDelegate != null && sinkHelper.m_PageSizeChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A PageSizeChanged removal releases the point only if no page event
                            // of any kind is left subscribed on this provider.
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a margins handler with its own helper and cookie. Init runs first only if no
        /// page event is currently subscribed.
        /// </summary>
        public void add_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IPageEvents_SinkHelper newSinkHelper = new IPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_PageMarginsChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search-and-unadvise steps as the other page events, keyed on
        /// m_PageMarginsChangedDelegate. Only the first equal delegate is removed.
        /// </summary>
        public void remove_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IPageEvents_SinkHelper sinkHelper = (IPageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_PageMarginsChangedDelegate != null && sinkHelper.m_PageMarginsChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a color handler. The helper is advised before it is stored, so a failed Advise
        /// leaves the list unchanged.
        /// </summary>
        public void add_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IPageEvents_SinkHelper newSinkHelper = new IPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_PageColorChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_PageColorChangedDelegate equals A_1. A removal that
        /// empties the list also releases the shared connection point.
        /// </summary>
        public void remove_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IPageEvents_SinkHelper sinkHelper = (IPageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_PageColorChangedDelegate != null && sinkHelper.m_PageColorChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the source cast to IConnectionPointContainer. A COM object that does not
        /// expose that interface makes the cast throw InvalidCastException here, before any handler
        /// is added.
        /// </summary>
        public IPageEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Calls the class's Finalize method directly, then GC.SuppressFinalize so the runtime does
        /// not also run this instance's finalizer later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Event Provider class for IMapEvents interface
    /// </summary>
    internal sealed partial class IMapEvents_EventProvider : IMapEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Same lazy lookup as the page provider but with the map events interface ID. Map and page
        /// providers keep separate connection points and separate helper lists.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint outPoint = null;
            System.Guid outIID = new System.Guid(new byte[]{44,91,177,209,35,7,211,17,159,51,0,192,79,107,201,121});
            m_ConnectionPointContainer.FindConnectionPoint(ref outIID, out outPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)outPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each VersionChanged handler gets its own IMapEvents_SinkHelper and cookie. The first add
        /// after construction, or after a full release, calls Init first.
        /// </summary>
        public void add_VersionChanged(IMapEvents_VersionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMapEvents_SinkHelper newSinkHelper = new IMapEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_VersionChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose m_VersionChangedDelegate equals A_1. Helpers for
        /// FeatureClassChanged are skipped by the null check but counted in iCount.
        /// </summary>
        public void remove_VersionChanged(IMapEvents_VersionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IMapEvents_SinkHelper sinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_VersionChangedDelegate != null && sinkHelper.m_VersionChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The map point is released only when the removed helper was the sole
                            // entry across both map events.
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a FeatureClassChanged handler on the same connection point that VersionChanged
        /// handlers use, sharing the lock and the list.
        /// </summary>
        public void add_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMapEvents_SinkHelper newSinkHelper = new IMapEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_FeatureClassChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler not found in the list, or a null list, leaves the connection point and all
        /// other registrations as they were.
        /// </summary>
        public void remove_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IMapEvents_SinkHelper sinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_FeatureClassChangedDelegate != null && sinkHelper.m_FeatureClassChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Defers all COM lookups to Init. The constructor only keeps the container for the first
        /// add_VersionChanged or add_FeatureClassChanged.
        /// </summary>
        public IMapEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Same teardown order as the page provider: Finalize first, then suppression of the
        /// runtime finalizer.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Event Provider class for IFeatureProgress interface
    /// </summary>
    internal sealed partial class IFeatureProgress_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Lazy lookup of the feature progress connection point, with its own interface ID. It runs
        /// on the first add_Step and after the last Step handler has been removed.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint outPoint = null;
            System.Guid outIID = new System.Guid(new byte[]{221,182,211,41,23,57,210,17,170,223,0,192,79,163,60,32});
            m_ConnectionPointContainer.FindConnectionPoint(ref outIID, out outPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)outPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Step is the only event this provider exposes, so every helper in its list carries
        /// m_StepDelegate.
        /// </summary>
        public void add_Step(IFeatureProgress_StepEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IFeatureProgress_SinkHelper newSinkHelper = new IFeatureProgress_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                // The delegate is attached after the cookie, both after Advise has returned.
                newSinkHelper.m_StepDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_StepDelegate equals A_1. Because all helpers here hold
        /// a Step delegate, the null check only matters for helpers added with a null handler.
        /// </summary>
        public void remove_Step(IFeatureProgress_StepEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        IFeatureProgress_SinkHelper sinkHelper = (IFeatureProgress_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_StepDelegate != null && sinkHelper.m_StepDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With Step as the only event, iCount <= 1 means the last Step handler
                            // is being removed, so the connection point is released and the next
                            // add_Step starts over with Init.
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps the cast container; no connection point exists until a Step handler is added.
        /// </summary>
        public IFeatureProgress_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Finalize runs before GC.SuppressFinalize, so this method and the runtime finalizer do
        /// not both run for one instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Event Provider class for ICadastralFabricLayerEvents interface
    /// </summary>
    internal sealed partial class ICadastralFabricLayerEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Looks up the cadastral fabric layer connection point with its own interface ID. One
        /// point and one list serve all three cadastral events.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint outPoint = null;
            System.Guid outIID = new System.Guid(new byte[]{145,120,148,213,121,197,99,65,137,47,140,155,53,225,236,55});
            m_ConnectionPointContainer.FindConnectionPoint(ref outIID, out outPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)outPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers a selection handler. Its helper leaves m_SelectParcelsChangedDelegate and
        /// m_SelectControlPointsChangedDelegate null.
        /// </summary>
        public void add_CadastralSelectionChanged(ICadastralFabricLayerEvents_CadastralSelectionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                ICadastralFabricLayerEvents_SinkHelper newSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_CadastralSelectionChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest matching CadastralSelectionChanged helper. Helpers for the parcel
        /// or control point events count toward iCount, so the point stays open while any of them
        /// remain.
        /// </summary>
        public void remove_CadastralSelectionChanged(ICadastralFabricLayerEvents_CadastralSelectionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        ICadastralFabricLayerEvents_SinkHelper sinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_CadastralSelectionChangedDelegate != null && sinkHelper.m_CadastralSelectionChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list together with the point keeps the rule that a
                                // null m_ConnectionPoint always means Init must run before the
                                // next Advise.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SelectParcelsChanged handler with its own cookie. Duplicate adds create
        /// duplicate COM registrations.
        /// </summary>
        public void add_SelectParcelsChanged(ICadastralFabricLayerEvents_SelectParcelsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                ICadastralFabricLayerEvents_SinkHelper newSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_SelectParcelsChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches by m_SelectParcelsChangedDelegate. Example: with one selection helper and one
        /// parcels helper, removing the parcels handler sees iCount 2, unadvises it, and keeps the
        /// point for the selection handler.
        /// </summary>
        public void remove_SelectParcelsChanged(ICadastralFabricLayerEvents_SelectParcelsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        ICadastralFabricLayerEvents_SinkHelper sinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SelectParcelsChangedDelegate != null && sinkHelper.m_SelectParcelsChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SelectControlPointsChanged handler using the same lock, list and connection
        /// point as the other two cadastral events.
        /// </summary>
        public void add_SelectControlPointsChanged(ICadastralFabricLayerEvents_SelectControlPointsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                ICadastralFabricLayerEvents_SinkHelper newSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSinkHelper, out cookie);
                newSinkHelper.m_dwCookie = cookie;
                newSinkHelper.m_SelectControlPointsChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching control point helper per call. Nothing happens if no handler was
        /// ever added or if the list was already released.
        /// </summary>
        public void remove_SelectControlPointsChanged(ICadastralFabricLayerEvents_SelectControlPointsChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        ICadastralFabricLayerEvents_SinkHelper sinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SelectControlPointsChangedDelegate != null && sinkHelper.m_SelectControlPointsChangedDelegate.Equals(A_1) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release happens only when this control point helper was the last
                            // registration of any cadastral event.
                            if (iCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast to IConnectionPointContainer is the only work done here; the connection point
        /// is looked up on the first cadastral add.
        /// </summary>
        public ICadastralFabricLayerEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Runs Finalize and then suppresses finalization, in the same order as the other
        /// providers.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

}
 
#pragma warning restore 1591
