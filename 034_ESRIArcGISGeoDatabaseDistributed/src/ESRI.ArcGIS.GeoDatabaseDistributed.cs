#pragma warning disable 1591

namespace ESRI.ArcGIS.GeoDatabaseDistributed {
  
  
  /// <summary>
  /// IFeatureProgress_SinkHelper
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IFeatureProgress_SinkHelper : ESRI.ArcGIS.Geodatabase.IFeatureProgress {
    /// <summary>
    /// Handler that Step forwards to. It stays null until add_Step assigns it right after Advise,
    /// and Step does nothing while it is null.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.IFeatureProgress_StepEventHandler m_StepDelegate;
    /// <summary>
    /// Cookie from IConnectionPoint.Advise for this sink. It starts at 0 until the provider stores
    /// the real value, and it is handed back to Unadvise when the handler is removed.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// The progress setters here and below accept whatever the event source pushes and discard it;
    /// only Step reaches the .NET handler.
    /// </summary>
    public string FeatureClassName {
      set {
      }
    }
    public long MinFeatures {
      set {
      }
    }
    public long MaxFeatures {
      set {
      }
    }
    public long Position {
      set {
      }
    }
    public long StepValue {
      set {
      }
    }
    /// <summary>
    /// Always answers false, so a source that polls this sink is never told to cancel through it.
    /// </summary>
    public bool IsCancelled {
      get {
        return false;
      }
    }
    /// <summary>
    /// Invoked by the event source through the connection point. It calls the one handler this sink
    /// was created for, and does nothing if none was stored.
    /// </summary>
    public void Step() {
      if ((this.m_StepDelegate != null)) {
        this.m_StepDelegate();
      }
    }
    /// <summary>
    /// Internal, so only providers in this assembly create sinks. The zero cookie and null delegate
    /// match the field defaults and are overwritten by add_Step.
    /// </summary>
    internal IFeatureProgress_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_StepDelegate = null;
    }
  }
  
  /// <summary>
  /// IFeatureProgress_EventProvider
  /// </summary>
  internal sealed partial class IFeatureProgress_EventProvider : ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_Event, System.IDisposable {
    
    /// <summary>
    /// Weak reference that does not track resurrection, so the provider does not keep the COM
    /// source alive. Init reads its Target only when the first handler is added.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// One sink per added handler, in the order added. It is null before the first add and again
    /// after the last handler is removed.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Connection point found by Init. A null value is also what tells add_Step to initialize
    /// lazily.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Asks the source container for the connection point of the outgoing interface identified
    /// below, then starts an empty sink list. Only add_Step calls it, under the lock and only while
    /// m_ConnectionPoint is null.
    /// </summary>
    private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
      
      // The Guid(byte[]) constructor needs exactly 16 bytes. The resulting interface id is passed
      // by ref to FindConnectionPoint.
      System.Guid pGUID = new System.Guid(new byte[] {
              221, 
              182, 
              211, 
              41, 
              23, 
              57, 
              210, 
              17, 
              170, 
              223, 
              0, 
              192, 
              79, 
              163, 
              60, 
              32});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref pGUID, out pICP);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
      // A fresh list is created on each initialization, so sinks from an earlier, released
      // connection are never carried over.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Event add accessor. Every call creates and advises a separate sink, even for a delegate
    /// already added. Adding the same handler twice therefore runs it twice per Step callback.
    /// </summary>
    public void add_Step(ESRI.ArcGIS.Geodatabase.IFeatureProgress_StepEventHandler A_1) {
            // Locking on this serializes adds and removes, so Init runs once and the list always
            // changes together with the connection point.
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        
        ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper);
        
        pSinkHelper = new ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper();
        int dwCookie = 0;
        
        // Advise registers the sink and returns its cookie. If Advise throws, the sink is never
        // added to the list, and finally still releases the lock.
        this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
        pSinkHelper.m_dwCookie = dwCookie;
        pSinkHelper.m_StepDelegate = A_1;
        // Keeping the sink in the list lets remove_Step find it by delegate and unadvise it with
        // the cookie stored above.
        this.m_aEventSinkHelpers.Add(pSinkHelper);
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes only the first sink, in adding order, whose delegate Equals the argument. Delegate
    /// equality compares target and method, so a new delegate built over the same object and method
    /// matches. An unknown handler, or a call before any add, changes nothing.
    /// </summary>
    public void remove_Step(ESRI.ArcGIS.Geodatabase.IFeatureProgress_StepEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // pCount is the count before removal. It decides below whether the removed sink was the
          // only one.
          int pCount = this.m_aEventSinkHelpers.Count;
          int index = 0;
          ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper);
          for (
          ; (index < pCount); 
              index = (index + 1)) {
            pSinkHelper = ((ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_SinkHelper)(this.m_aEventSinkHelpers[index]));
            // Sinks with a null delegate are skipped, so Equals is never called on null.
            if (((pSinkHelper.m_StepDelegate != null) 
                        && pSinkHelper.m_StepDelegate.Equals(A_1))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              // The cookie saved at add time identifies exactly this sink's advise connection.
              this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              // Example: with three sinks pCount is 3, so after removing one the connection point
              // stays for the other two. With one sink pCount is 1, and the code falls through to
              // release.
              if ((pCount > 1)) {
                break;
              }
              
              // Releasing the runtime callable wrapper and nulling both fields returns the
              // provider to its starting state, so the next add_Step runs Init again.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
            
          }
        }
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// The argument must implement IConnectionPointContainer, or the cast throws
    /// InvalidCastException. No connection point is looked up until the first handler is added.
    /// </summary>
    public IFeatureProgress_EventProvider(object A_1) {
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
    }
    
    /// <summary>
    /// Runs Finalize immediately, then tells the garbage collector not to queue this object's
    /// finalizer as well.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// IReplicaProgress_SinkHelper
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class IReplicaProgress_SinkHelper : IReplicaProgress {
    /// <summary>
    /// Handler that Startup forwards to, passing the operation value received from the source. It
    /// is null until add_Startup assigns it after Advise.
    /// </summary>
    public ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_StartupEventHandler m_StartupDelegate;
    /// <summary>
    /// Advise cookie for this sink, kept so remove_Startup can unadvise exactly this connection.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Like the setters in the feature-progress sink, these three discard the values the source
    /// sets. Only Startup is forwarded.
    /// </summary>
    public esriReplicaProgress CurrentReplicaOperation {
      set {
      }
    }
    public int ReplicaOperations {
      set {
      }
    }
    public int ReplicaObjectCount {
      set {
      }
    }
    /// <summary>
    /// Passes the source's esriReplicaProgress argument through unchanged. It is a no-op when no
    /// handler was stored.
    /// </summary>
    public void Startup(esriReplicaProgress A_1) {
      if ((this.m_StartupDelegate != null)) {
        this.m_StartupDelegate(A_1);
      }
    }
    /// <summary>
    /// Only providers in this assembly construct these sinks, with a zero cookie and no handler
    /// until add_Startup fills them in.
    /// </summary>
    internal IReplicaProgress_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_StartupDelegate = null;
    }
  }
  
  /// <summary>
  /// IReplicaProgress_EventProvider
  /// </summary>
  internal sealed partial class IReplicaProgress_EventProvider : ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_Event, System.IDisposable {
    
    /// <summary>
    /// Weak reference to the replica-progress source, so the provider does not extend its lifetime.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// Sinks in adding order, one per add_Startup call. It is null whenever no connection point is
    /// held.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Held only while at least one sink is advised. Null triggers Init on the next add.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Same lazy lookup as the feature-progress provider, but for the replica-progress outgoing
    /// interface identified by the bytes below.
    /// </summary>
    private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
      
      System.Guid pGUID = new System.Guid(new byte[] {
              106, 
              209, 
              53, 
              84, 
              160, 
              90, 
              127, 
              66, 
              189, 
              173, 
              36, 
              189, 
              106, 
              171, 
              248, 
              88});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref pGUID, out pICP);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
      // Starts empty, so remove_Startup has nothing to match until a handler is added.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Each handler gets its own advised sink. Two adds of one delegate mean two Startup calls per
    /// event, and two removes are needed to clear them.
    /// </summary>
    public void add_Startup(ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_StartupEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        
        ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper);
        
        pSinkHelper = new ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper();
        int dwCookie = 0;
        
        // If Advise fails, the exception propagates and the new sink is neither stored nor
        // referenced by the list.
        this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
        pSinkHelper.m_dwCookie = dwCookie;
        pSinkHelper.m_StartupDelegate = A_1;
        this.m_aEventSinkHelpers.Add(pSinkHelper);
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Finds the first sink whose Startup delegate Equals the argument, unadvises it, and releases
    /// the connection point only if it was the sole sink. Calls before any add return at the null
    /// list check.
    /// </summary>
    public void remove_Startup(ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_StartupEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // Captured before RemoveAt. Example: with 2 sinks, pCount is 2 and the break keeps the
          // connection point for the remaining one.
          int pCount = this.m_aEventSinkHelpers.Count;
          int index = 0;
          ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper);
          for (
          ; (index < pCount); 
              index = (index + 1)) {
            pSinkHelper = ((ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((pSinkHelper.m_StartupDelegate != null) 
                        && pSinkHelper.m_StartupDelegate.Equals(A_1))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              if ((pCount > 1)) {
                break;
              }
              
              // Reached only when pCount was 1. After this, the fields are null again and a later
              // add_Startup performs a fresh FindConnectionPoint.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
            
          }
        }
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Stores only a weak reference. A source that does not implement IConnectionPointContainer
    /// fails here with InvalidCastException.
    /// </summary>
    public IReplicaProgress_EventProvider(object A_1) {
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
    }
    
    /// <summary>
    /// Finalization work runs now, and SuppressFinalize stops the collector from running it again
    /// later.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// IOperationProgress_SinkHelper
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class IOperationProgress_SinkHelper : IOperationProgress {
    /// <summary>
    /// Handler for Startup with the esriOperationProgress value. It is assigned by add_Startup
    /// after the sink is advised.
    /// </summary>
    public ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_StartupEventHandler m_StartupDelegate;
    /// <summary>
    /// Cookie used by remove_Startup to unadvise this sink.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// The operation properties are write-only no-ops. The source may set them, but nothing reaches
    /// managed handlers.
    /// </summary>
    public esriOperationProgress CurrentOperation {
      set {
      }
    }
    public int Operations {
      set {
      }
    }
    public int ObjectCount {
      set {
      }
    }
    /// <summary>
    /// Forwards the operation kind from the source to the stored handler, if there is one.
    /// </summary>
    public void Startup(esriOperationProgress A_1) {
      if ((this.m_StartupDelegate != null)) {
        this.m_StartupDelegate(A_1);
      }
    }
    /// <summary>
    /// Starts unadvised and without a handler. Only this assembly's provider creates it.
    /// </summary>
    internal IOperationProgress_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_StartupDelegate = null;
    }
  }
  
  /// <summary>
  /// IOperationProgress_EventProvider
  /// </summary>
  internal sealed partial class IOperationProgress_EventProvider : ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_Event, System.IDisposable {
    
    /// <summary>
    /// Weak reference to the operation-progress source, held from construction onward.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// One entry per registered handler. The same delegate may appear more than once.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null until the first add and after the last removal. Its state and the list's state always
    /// change together under the lock.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Looks up the operation-progress connection point by the interface id built below and resets
    /// the sink list.
    /// </summary>
    private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
      
      System.Guid pGUID = new System.Guid(new byte[] {
              111, 
              74, 
              31, 
              126, 
              87, 
              168, 
              95, 
              71, 
              130, 
              234, 
              160, 
              137, 
              18, 
              45, 
              189, 
              212});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref pGUID, out pICP);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Lazily initializes, then advises a dedicated sink whose only job is to call this handler.
    /// </summary>
    public void add_Startup(ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_StartupEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        
        ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper);
        
        pSinkHelper = new ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper();
        int dwCookie = 0;
        
        // The cookie written by Advise is copied into the sink before the sink joins the list.
        this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
        pSinkHelper.m_dwCookie = dwCookie;
        pSinkHelper.m_StartupDelegate = A_1;
        this.m_aEventSinkHelpers.Add(pSinkHelper);
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes at most one matching sink per call, the earliest added. Unmatched delegates and a
    /// null list leave state as is.
    /// </summary>
    public void remove_Startup(ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_StartupEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // Count before removal. Only a value of 1 leads to releasing the connection point.
          int pCount = this.m_aEventSinkHelpers.Count;
          int index = 0;
          ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper);
          for (
          ; (index < pCount); 
              index = (index + 1)) {
            pSinkHelper = ((ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((pSinkHelper.m_StartupDelegate != null) 
                        && pSinkHelper.m_StartupDelegate.Equals(A_1))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              // With more than one sink registered, the connection point must stay alive for the
              // others.
              if ((pCount > 1)) {
                break;
              }
              
              // Last sink gone: the wrapper is released and both fields reset, so a later add
              // starts from Init.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
            
          }
        }
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Only wraps the source in a weak reference; connection-point work waits for the first
    /// handler.
    /// </summary>
    public IOperationProgress_EventProvider(object A_1) {
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
    }
    
    /// <summary>
    /// Runs finalization logic now and suppresses the collector's later call to it.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// IGdbXmlExportEvents_SinkHelper
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IGdbXmlExportEvents_SinkHelper : IGdbXmlExportEvents {
    /// <summary>
    /// Each add_ call creates its own sink, so any one sink has at most one of these two delegates
    /// set. The other stays null, and its interface method does nothing.
    /// </summary>
    public ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_BeforeStartElementEventHandler m_BeforeStartElementDelegate;
    public ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_AfterEndElementEventHandler m_AfterEndElementDelegate;
    /// <summary>
    /// Advise cookie, shared by whichever of the two events this sink serves.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Passes the source's four arguments to the before-start handler unchanged, including the XML
    /// writer, so the handler can write through it.
    /// </summary>
    public void BeforeStartElement(string A_1, string A_2, object A_3, ESRI.ArcGIS.esriSystem.IXMLWriter A_4) {
      if ((this.m_BeforeStartElementDelegate != null)) {
        this.m_BeforeStartElementDelegate(A_1, A_2, A_3, A_4);
      }
    }
    /// <summary>
    /// Same forwarding for the after-end callback. Sinks created by add_BeforeStartElement ignore
    /// it because this delegate is null on them.
    /// </summary>
    public void AfterEndElement(string A_1, string A_2, object A_3, ESRI.ArcGIS.esriSystem.IXMLWriter A_4) {
      if ((this.m_AfterEndElementDelegate != null)) {
        this.m_AfterEndElementDelegate(A_1, A_2, A_3, A_4);
      }
    }
    /// <summary>
    /// Both delegates start null; one of them is filled in by the provider's matching add_ method.
    /// </summary>
    internal IGdbXmlExportEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_BeforeStartElementDelegate = null;
      this.m_AfterEndElementDelegate = null;
    }
  }
  
  /// <summary>
  /// IGdbXmlExportEvents_EventProvider
  /// </summary>
  internal sealed partial class IGdbXmlExportEvents_EventProvider : ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_Event, System.IDisposable {
    
    /// <summary>
    /// Weak reference to the XML export event source.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// One shared list holding the sinks for both events, in adding order, so its count includes
    /// handlers of either kind.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// One connection point serves both events. It stays held while any sink of either kind
    /// remains.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Looks up the export-events connection point by the id built below. It runs on the first add
    /// of either event.
    /// </summary>
    private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
      
      System.Guid pGUID = new System.Guid(new byte[] {
              215, 
              96, 
              206, 
              23, 
              248, 
              36, 
              204, 
              73, 
              143, 
              196, 
              148, 
              71, 
              29, 
              186, 
              247, 
              35});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref pGUID, out pICP);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Advises a new sink carrying only the before-start delegate. The sink still receives both
    /// callbacks from the source.
    /// </summary>
    public void add_BeforeStartElement(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_BeforeStartElementEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        
        ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper);
        
        pSinkHelper = new ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper();
        int dwCookie = 0;
        
        this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
        pSinkHelper.m_dwCookie = dwCookie;
        pSinkHelper.m_BeforeStartElementDelegate = A_1;
        this.m_aEventSinkHelpers.Add(pSinkHelper);
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Matches only sinks whose before-start delegate Equals the argument. The same delegate added
    /// through add_AfterEndElement is not touched.
    /// </summary>
    public void remove_BeforeStartElement(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_BeforeStartElementEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // Counts sinks of both kinds before removal.
          int pCount = this.m_aEventSinkHelpers.Count;
          int index = 0;
          ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper);
          for (
          ; (index < pCount); 
              index = (index + 1)) {
            pSinkHelper = ((ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((pSinkHelper.m_BeforeStartElementDelegate != null) 
                        && pSinkHelper.m_BeforeStartElementDelegate.Equals(A_1))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              // Example: one before-start sink and one after-end sink give pCount 2, so removing
              // the before-start one keeps the connection point for the other.
              if ((pCount > 1)) {
                break;
              }
              
              // Reached only when the removed sink was the sole sink of either kind. The
              // connection point is then released and both fields reset.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
            
          }
        }
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Mirror of add_BeforeStartElement: a new advised sink is created with only the after-end
    /// delegate set.
    /// </summary>
    public void add_AfterEndElement(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_AfterEndElementEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        
        ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper);
        
        pSinkHelper = new ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper();
        int dwCookie = 0;
        
        this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
        pSinkHelper.m_dwCookie = dwCookie;
        pSinkHelper.m_AfterEndElementDelegate = A_1;
        this.m_aEventSinkHelpers.Add(pSinkHelper);
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the earliest sink whose after-end delegate matches. Before-start sinks are skipped
    /// because their after-end delegate is null.
    /// </summary>
    public void remove_AfterEndElement(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_AfterEndElementEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int pCount = this.m_aEventSinkHelpers.Count;
          int index = 0;
          ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper pSinkHelper = default(ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper);
          for (
          ; (index < pCount); 
              index = (index + 1)) {
            pSinkHelper = ((ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((pSinkHelper.m_AfterEndElementDelegate != null) 
                        && pSinkHelper.m_AfterEndElementDelegate.Equals(A_1))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              // Any remaining sink, of either event kind, keeps the shared connection point alive.
              if ((pCount > 1)) {
                break;
              }
              
              // The connection point is released only when this was the last sink in the shared
              // list.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
            
          }
        }
        
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// The source must implement IConnectionPointContainer, or the cast throws here.
    /// </summary>
    public IGdbXmlExportEvents_EventProvider(object A_1) {
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
    }
    
    /// <summary>
    /// Finalization runs immediately, and the collector is told not to run it again.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// ArchivingDataChangesClass
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("2638A9A0-C033-4714-A8EE-E8C9E1C2C0FD")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class ArchivingDataChangesClass : ESRI.ArcGIS.GeoDatabaseDistributed.ArchivingDataChanges, ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges3, ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaDataChangesInit, ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaDataChangesInit2, ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaDataChanges {

    /// <summary>
    /// A ComImport class with a CLSID, so new creates the COM object, and each extern InternalCall
    /// member is dispatched by the runtime to that object's interface. No member has a managed
    /// body.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.GeoDatabaseDistributed.IEnumModifiedClassInfo GetModifiedClassesInfo();
    
    /// <summary>
    /// tableName is marshaled as a BSTR, and the cursor comes back as an interface pointer for the
    /// requested change type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geodatabase.IDifferenceCursor Extract([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tableName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriDataChangeType changeType);
    
    /// <summary>
    /// All three generation numbers are returned through out parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GenerationNumbers(out int sourceGenBegin, out int sourceGenEnd, out int targetGen);
    
    /// <summary>
    /// Public Init takes the replica and the workspace name of the checkout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace);
    
    /// <summary>
    /// Explicit implementation of IReplicaDataChangesInit2.Init, with the same parameters as the
    /// public Init. A call through that interface binds to this slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaDataChangesInit2.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace);
    
    /// <summary>
    /// Init2 takes the same two arguments as Init, plus a generations export option.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Init2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportGenerationsOption GenOption);
  }
  
  /// <summary>
  /// CheckInClass
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("DB456BF9-03AC-4A72-9162-1E8FD73DE22E")]
  [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Cult" +
      "ure=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress\0\0")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class CheckInClass : ESRI.ArcGIS.GeoDatabaseDistributed.CheckIn, ESRI.ArcGIS.GeoDatabaseDistributed.ICheckIn, ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_Event, ESRI.ArcGIS.GeoDatabaseDistributed.ICheckIn2, ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress_Event {

    /// <summary>
    /// ComSourceInterfaces above names the feature-progress and replica-progress outgoing
    /// interfaces in one null-separated string. These match the two _Event interfaces the class
    /// implements, which the providers above also implement through connection points.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CheckInFromGDB([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkOutDB, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    
    /// <summary>
    /// Delta-file variant: the file name is passed as a BSTR, together with a data-changes option.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CheckInFromDeltaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption dcOption, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    
    /// <summary>
    /// Explicit ICheckIn2 implementation, with the same signature as the public CheckInFromGDB.
    /// Calls made through ICheckIn2 bind to this member.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ESRI.ArcGIS.GeoDatabaseDistributed.ICheckIn2.CheckInFromGDB([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkOutDB, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    
    /// <summary>
    /// Explicit ICheckIn2 counterpart of CheckInFromDeltaFile. Its parameter list is identical.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ESRI.ArcGIS.GeoDatabaseDistributed.ICheckIn2.CheckInFromDeltaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption dcOption, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    
    /// <summary>
    /// Adds a child reconcile policy and a column-level flag to the CheckInFromGDB parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CheckInFromGDB2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkOutDB, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType childReconcilePolicy, [System.Runtime.InteropServices.In()] bool columnLevel, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
    
    /// <summary>
    /// Delta-file form with the same two extra arguments as CheckInFromGDB2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CheckInFromDeltaFile2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName parentDB, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string checkoutName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption dcOption, [System.Runtime.InteropServices.In()] bool reconcileCheckout, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType childReconcilePolicy, [System.Runtime.InteropServices.In()] bool columnLevel, [System.Runtime.InteropServices.In()] bool createOIDMappingTable);
  }
}
