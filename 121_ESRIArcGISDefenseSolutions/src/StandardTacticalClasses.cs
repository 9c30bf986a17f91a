/*
 * Connects COM connection-point events and COM renderer classes to managed code. For each of two
 * event interfaces, a sink helper implements the interface and passes its Update call to one
 * stored delegate. A matching event provider turns += and -= on its Update event into Advise and
 * Unadvise calls on the source object's connection point, keeping one sink helper per subscribed
 * delegate. The provider looks up the connection point on the first subscription and releases it
 * when the last sink is removed, so a later subscription looks it up again. The two renderer
 * classes have no managed logic; every member is an extern call the runtime sends to the COM
 * object created for the class's Guid.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.DataSourcesRaster;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// Sink object handed to the connection point by Advise; the COM source calls Update on it, and
    /// it passes the call on to the one delegate it holds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ITacticalElementEvents_SinkHelper : ITacticalElementEvents
    {
        /// <summary>
        /// Assigned by the provider's add accessor only after Advise returns. The remove accessor
        /// compares it with Equals to find the sink to detach.
        /// </summary>
        public ITacticalElementEvents_UpdateEventHandler m_UpdateDelegate;
        /// <summary>
        /// Token returned by Advise; Unadvise needs this exact value to detach this sink and no
        /// other.
        /// </summary>
        public int m_dwCookie;

        public void Update()
        {
            // An Update that arrives after Advise has returned but before the delegate is assigned
            // finds null here and is ignored instead of throwing into the COM caller.
            if (m_UpdateDelegate != null)
            {
                m_UpdateDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; both fields stay empty until the
        /// add accessor fills them.
        /// </summary>
        internal ITacticalElementEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UpdateDelegate = null;
        }
    }

    internal sealed partial class ITacticalElementEvents_EventProvider : ITacticalElementEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object cast from the constructor argument; only Init uses it, to find the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed delegate, in subscription order; null before the first
        /// add and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected, which is how add decides whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface whose id is built from the byte
        /// array, then starts an empty sink list. It runs only from add while the lock is held, so
        /// two first subscriptions cannot both run it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tempGUID = new Guid(new byte[] { 0x49, 0x3b, 0xd4, 0x80, 0xaf, 0x57, 0x86, 0x41, 0xbd, 0xfd, 0x10, 0x78, 0x24, 0x9b, 0x2e, 0xc7 });
            // FindConnectionPoint throws if the source has no connection point for that id, and
            // the exception reaches the += that triggered Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event ITacticalElementEvents_UpdateEventHandler Update
        {
            // Each += creates a new sink and a new advise, even for a delegate already subscribed.
            // The same handler added twice therefore runs twice per Update.
            add
            {
                // Locks on the provider instance, so add and remove on one provider run one at a
                // time; any other code locking this object shares the same lock.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITacticalElementEvents_SinkHelper tempSinkHelper = new ITacticalElementEvents_SinkHelper();
                    int tempCookie = 0;
                    // If Advise throws, the sink never reaches the list and the finally block
                    // still releases the lock.
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_UpdateDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only the first sink whose delegate equals value, so a handler added twice
            // needs two -= calls. A value that was never added, or a remove before any add, leaves
            // everything unchanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read before removal. The loop breaks right after RemoveAt, so
                        // it never visits the shifted indices.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int tempCounter = 0; tempCounter < tempCount; tempCounter++)
                        {
                            ITacticalElementEvents_SinkHelper tempSinkHelper = ((ITacticalElementEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            if ((tempSinkHelper.m_UpdateDelegate != null) && tempSinkHelper.m_UpdateDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount is the size before this removal, so 1 means the list
                                // is now empty. With two handlers, removing one sees tempCount 2
                                // and keeps the connection. Removing the second sees 1 and
                                // releases it.
                                if (tempCount <= 1)
                                {
                                    // Releasing the connection point and nulling both fields
                                    // returns the provider to its starting state, so the next +=
                                    // runs Init again.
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
        }

        /// <summary>
        /// The cast throws InvalidCastException if obj does not expose IConnectionPointContainer.
        /// The source is not contacted again until the first subscription.
        /// </summary>
        public ITacticalElementEvents_EventProvider(Object obj)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Runs the finalizer's cleanup directly, then tells the garbage collector not to run it a
        /// second time for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same passing-on role as the tactical element sink, for the force element event interface.
    /// The source calls Update and the sink invokes its one stored delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IForceElementEvents_SinkHelper : IForceElementEvents
    {
        /// <summary>
        /// Assigned after Advise returns and compared with Equals when a handler is removed.
        /// </summary>
        public IForceElementEvents_UpdateEventHandler m_UpdateDelegate;
        /// <summary>
        /// Advise token that Unadvise needs to detach this particular sink.
        /// </summary>
        public int m_dwCookie;

        public void Update()
        {
            // An Update that arrives before the delegate is assigned is ignored rather than
            // throwing.
            if (m_UpdateDelegate != null)
            {
                m_UpdateDelegate();
            }
        }

        internal IForceElementEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UpdateDelegate = null;
        }
    }

    internal sealed partial class IForceElementEvents_EventProvider : IForceElementEvents_Event, IDisposable
    {
        /// <summary>
        /// The force element provider follows the same rules as the tactical element provider: it
        /// connects on the first +=, keeps one sink per delegate and releases on the last -=. Only
        /// the interface id and the sink type differ.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Uses a different interface id from the tactical element provider, so each provider
        /// attaches to its own connection point on the source.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tempGUID = new Guid(new byte[] { 0x79, 0x4d, 0x13, 0xec, 0x5f, 0x30, 0x3d, 0x4a, 0xb1, 0x19, 0xef, 0x0, 0xf5, 0xe8, 0xb4, 0x64 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IForceElementEvents_UpdateEventHandler Update
        {
            add
            {
                // Same per-instance lock as the other provider, so concurrent subscribe and
                // unsubscribe calls on one provider are serialized.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IForceElementEvents_SinkHelper tempSinkHelper = new IForceElementEvents_SinkHelper();
                    int tempCookie = 0;
                    // The sink is stored only after Advise succeeds, so a failed Advise leaves the
                    // list and the cookie state unchanged.
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_UpdateDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        // Removal stops at the first matching delegate, so indices shifted by
                        // RemoveAt are never read.
                        for (int tempCounter = 0; tempCounter < tempCount; tempCounter++)
                        {
                            IForceElementEvents_SinkHelper tempSinkHelper = ((IForceElementEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            if ((tempSinkHelper.m_UpdateDelegate != null) && tempSinkHelper.m_UpdateDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount counts the sink just removed, so 1 means no sinks
                                // remain. The connection is then released and both fields are
                                // nulled, so the next += reconnects.
                                if (tempCount <= 1)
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
        }

        /// <summary>
        /// Stores the cast source only; the connection point is looked up on the first
        /// subscription.
        /// </summary>
        public IForceElementEvents_EventProvider(Object obj)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Calls the finalizer's cleanup at once and stops the garbage collector from running it
        /// again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ComImport with this Guid makes new AreaObs2525BClass() create the COM object registered
    /// under that class id, and FCanCreate marks it as creatable. The interface list says which
    /// casts the object supports: persistence, caching renderer, tactical graphic renderer, sample
    /// construction, graphic definition set and class id.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B1960191-7417-4769-B2F7-8F9A73BA26EF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AreaObs2525BClass : AreaObs2525B, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IAreaObs2525B, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
    {
        #region ESRI.ArcGIS.esriSystem.IPersistStream Members

        /// <summary>
        /// InternalCall members have no managed body. The runtime sends each call to the matching
        /// method of the COM object, so results and errors come from that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// This Load reads from an IStream through IPersistStream. The overload below reads from an
        /// IVariantStream through IPersistVariant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        #endregion

        #region ESRI.ArcGIS.esriSystem.IPersistVariant Members

        public virtual extern ESRI.ArcGIS.esriSystem.UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        #endregion

        #region ICacheRenderer Members

        /// <summary>
        /// CanRender asks about a whole feature class, while CanRenderFeature asks about a single
        /// feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        
        /// <summary>
        /// RenderFeature draws one feature, and RenderCursor draws every feature the cursor
        /// returns; both take the same display and display list arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns the cached graphic for a feature as an interface reference from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        #endregion

        #region ITacticalGraphicRenderer Members

        /// <summary>
        /// Works like GraphicByFeature, but takes a tactical element instead of a feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion

        #region IConstructTacticalElement Members

        /// <summary>
        /// All six arguments pass straight to the COM object, and the element it builds comes back
        /// as an ITacticalElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In][MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);
        #endregion

        #region ITacticalGraphicRenderer2 Members
        
        /// <summary>
        /// Explicit implementations are reachable only through an ITacticalGraphicRenderer2
        /// reference, so code holding the class type must cast first.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Shares its name with the public GraphicByTacticalElement; a call through an
        /// ITacticalGraphicRenderer2 reference reaches this explicit member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion
    
        #region ESRI.ArcGIS.esriSystem.IClassID Members

        /// <summary>
        /// GetCLSID returns the class id as a Guid, and GetProgID's BSTR result is marshaled into a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        #endregion
        /// <summary>
        /// Read-only property whose getter returns the object's graphic definitions as an ISet.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same layout as AreaObs2525BClass but with its own Guid and the AreaObs2525BG interfaces, so
    /// new creates a different registered COM class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("54BA1DD7-A82E-44C0-BE39-6C328CB0B177")]
    public class AreaObs2525BGClass : AreaObs2525BG, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IAreaObs2525BG, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
    {
        #region ESRI.ArcGIS.esriSystem.IPersistStream Members

        /// <summary>
        /// Like the class above, every InternalCall member sends its call to the underlying COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        #endregion

        #region ESRI.ArcGIS.esriSystem.IPersistVariant Members

        public virtual extern ESRI.ArcGIS.esriSystem.UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Variant-stream Load, the counterpart of the IStream Load above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        #endregion

        #region ICacheRenderer Members
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Draws one feature onto the display with the given display list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        #endregion

        #region ITacticalGraphicRenderer Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion

        #region IConstructTacticalElement Members

        /// <summary>
        /// Arguments and the built sample element pass unchanged between caller and COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In][MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);
        #endregion

        #region ITacticalGraphicRenderer2 Members
        
        /// <summary>
        /// Explicit members: callers must hold an ITacticalGraphicRenderer2 reference to reach
        /// TextSize, UsesAffiliationColor and Style.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Reached only through ITacticalGraphicRenderer2; the public member with the same
        /// signature serves ITacticalGraphicRenderer and direct class calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion
    
        #region ESRI.ArcGIS.esriSystem.IClassID Members

        /// <summary>
        /// Returns the COM object's class id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        #endregion
        /// <summary>
        /// Getter only; the returned set comes from the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
