/*
 * Bridges COM connection-point events to .NET delegates. Each sink helper implements a COM
 * outgoing interface and forwards every callback to the delegate stored in one of its fields. Each
 * event provider keeps only a weak reference to the source object. On the first handler add, it
 * asks that source for a connection point, then advises one new sink per added handler and records
 * the cookie COM returns. Removing a handler finds the first sink holding an equal delegate and
 * unadvises it. When the last sink goes, the connection point is released and the list dropped, so
 * the next add starts over. Every add and remove locks on the provider instance.
 */
#pragma warning disable 1591

using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{


/// <summary>
/// ClassInterfaceType.None exposes this class to COM only through the event interface it
/// implements, and FHidden marks it hidden in the type library; instances are created only by code
/// in this assembly because the constructor is internal.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class ISelectionEvents_SinkHelper : ESRI.ArcGIS.Carto.ISelectionEvents
{
    /// <summary>
    /// The handler this sink forwards to; null means the callback is ignored. The provider sets it
    /// after a successful Advise, so a callback arriving between Advise and that assignment does
    /// nothing.
    /// </summary>
    public ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
    /// <summary>
    /// Cookie returned by IConnectionPoint.Advise for this sink; Unadvise needs exactly this value
    /// to disconnect the same sink later.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Called by the COM source when the selection changes; invokes the stored handler if one is
    /// set and otherwise returns without effect.
    /// </summary>
    public void SelectionChanged()
    {
      if(!object.ReferenceEquals(m_SelectionChangedDelegate, null))
      {
        m_SelectionChangedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Starts unconnected: cookie 0 and no handler, both filled in by the provider's add method.
    /// </summary>
    internal ISelectionEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_SelectionChangedDelegate = null;
    }
}


internal sealed partial class ISelectionEvents_EventProvider : ISelectionEvents_Event, System.IDisposable
{
    /// <summary>
    /// Weak so the provider does not keep the COM source alive; the false argument makes it a short
    /// weak reference that stops tracking once the target is finalized.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// One entry per added handler, in add order. It is null both before the first add and after
    /// the last remove, and Init recreates it.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add, and again after the last handler is removed; add methods test this
    /// field to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the connection point for the event interface and starts an empty sink list.
    /// Precondition: the weakly referenced container must still be alive, since its Target is used
    /// directly.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint _connectionPoint;
      System.Runtime.InteropServices.ComTypes.IConnectionPointContainer _connectionPointContainer;
      System.Guid _iid;
      _connectionPoint = null;
      _connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
      // Builds the event interface ID from 16 raw bytes with Guid's byte-array constructor; this
      // ID selects which connection point the container returns.
      _iid = new System.Guid(new byte[]{17, 19, 225, 7, 21, 214, 209, 17, 162, 27, 8, 0, 9, 182, 242, 43});
      // Standard IConnectionPointContainer lookup; the found connection point is what Advise and
      // Unadvise are called on below.
      _connectionPointContainer.FindConnectionPoint(ref _iid, out _connectionPoint);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(_connectionPoint));
      // A new list is made on every Init, so sinks from an earlier connection are never mixed with
      // the new one.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Subscribes one handler by creating a dedicated sink, advising it on the connection point and
    /// storing it. Adding the same handler twice creates two sinks, and the handler then runs twice
    /// per event.
    /// </summary>
    public void add_SelectionChanged(ISelectionEvents_SelectionChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      // Locks on the provider itself and exits in finally only if the lock was actually taken, so
      // an exception inside leaves the monitor balanced.
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      // Lazy connect: the connection point is found on first use and again after a full removal
      // reset it to null.
      if(this.m_ConnectionPoint == null)
        this.Init();
      ISelectionEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ISelectionEvents_SinkHelper());
      _dwCookie = 0;
      // Advise runs before the sink is stored; if it throws, the list is left unchanged and the
      // lock is still released.
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_SelectionChangedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Unsubscribes by delegate equality. Only the first matching sink, the one with the lowest
    /// index, is unadvised, so a handler added twice needs two removes. A handler that was never
    /// added is a silent no-op.
    /// </summary>
    public void remove_SelectionChanged(ISelectionEvents_SelectionChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      // A null list means nothing is connected, so there is nothing to remove.
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        // The count is captured before any RemoveAt. The later "1 < total" test therefore asks
        // whether other sinks existed besides the one being removed.
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          ISelectionEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((ISelectionEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          // Delegate.Equals compares target and method. The handler passed in must equal the one
          // added, not merely call the same code.
          if((!object.ReferenceEquals(_sinkHelper.m_SelectionChangedDelegate, null)) && (_sinkHelper.m_SelectionChangedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            // Example: with 3 sinks and a match at index 1, RemoveAt(1) and Unadvise run, 1 < 3
            // holds, and the loop breaks with 2 sinks still connected. With a single sink, the
            // test fails and the teardown below runs.
            if((1) < _nTotalSinkHelpers)
              break;
            // Last sink gone: the COM reference to the connection point is released and both
            // fields are nulled, so the next add calls Init again.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Casting to IConnectionPointContainer throws InvalidCastException if the source object does
    /// not implement it, so a bad source fails here rather than at the first add.
    /// </summary>
    public ISelectionEvents_EventProvider(System.Object A_1)
    {
      this.m_wkConnectionPointContainer = (new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false));
    }
    /// <summary>
    /// Runs the class's Finalize method, then tells the GC not to run the finalizer again for this
    /// instance.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
}


/// <summary>
/// Sink for the network-analyst environment's two parameterless callbacks. A given instance has
/// only one of its two delegates set by the provider; the other callback is then a no-op.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IEngineNetworkAnalystEnvironmentEvents_SinkHelper : IEngineNetworkAnalystEnvironmentEvents
{
    public IEngineNetworkAnalystEnvironmentEvents_OnNetworkLayersChangedEventHandler m_OnNetworkLayersChangedDelegate;
    public IEngineNetworkAnalystEnvironmentEvents_OnCurrentNetworkLayerChangedEventHandler m_OnCurrentNetworkLayerChangedDelegate;
    public int m_dwCookie;
    /// <summary>
    /// Forwards the network-layers-changed notification to its handler, if this sink was created
    /// for that event.
    /// </summary>
    public void OnNetworkLayersChanged()
    {
      if(!object.ReferenceEquals(m_OnNetworkLayersChangedDelegate, null))
      {
        m_OnNetworkLayersChangedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Forwards the current-network-layer-changed notification; the same null-guard pattern as the
    /// other callback.
    /// </summary>
    public void OnCurrentNetworkLayerChanged()
    {
      if(!object.ReferenceEquals(m_OnCurrentNetworkLayerChangedDelegate, null))
      {
        m_OnCurrentNetworkLayerChangedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Both delegates start null; the provider assigns exactly one after Advise.
    /// </summary>
    internal IEngineNetworkAnalystEnvironmentEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnNetworkLayersChangedDelegate = null;
      this.m_OnCurrentNetworkLayerChangedDelegate = null;
    }
}


internal sealed partial class IEngineNetworkAnalystEnvironmentEvents_EventProvider : IEngineNetworkAnalystEnvironmentEvents_Event, System.IDisposable
{
    /// <summary>
    /// Same weak, non-owning hold on the COM source as the selection provider.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// One list shared by both events, so its count covers sinks for either event.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint _connectionPoint;
      System.Runtime.InteropServices.ComTypes.IConnectionPointContainer _connectionPointContainer;
      System.Guid _iid;
      _connectionPoint = null;
      _connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
      // Different 16-byte interface ID from the selection provider; it selects this interface's
      // connection point.
      _iid = new System.Guid(new byte[]{43, 15, 190, 163, 148, 161, 240, 72, 161, 101, 45, 47, 10, 188, 44, 73});
      _connectionPointContainer.FindConnectionPoint(ref _iid, out _connectionPoint);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(_connectionPoint));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    public void add_OnNetworkLayersChanged(IEngineNetworkAnalystEnvironmentEvents_OnNetworkLayersChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNetworkAnalystEnvironmentEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      // A fresh sink per handler, even though the sink could carry both delegates; each sink is
      // advised and unadvised on its own.
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNetworkAnalystEnvironmentEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnNetworkLayersChangedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnNetworkLayersChanged(IEngineNetworkAnalystEnvironmentEvents_OnNetworkLayersChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNetworkAnalystEnvironmentEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNetworkAnalystEnvironmentEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          // The null check skips sinks created for the other event, whose delegate for this event
          // is null.
          if((!object.ReferenceEquals(_sinkHelper.m_OnNetworkLayersChangedDelegate, null)) && (_sinkHelper.m_OnNetworkLayersChangedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            // Because the list is shared, removing the last layers-changed handler while one
            // current-layer handler remains gives a total of 2. The connection point is kept.
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same add sequence as the layers-changed event; only the delegate field that is filled
    /// differs.
    /// </summary>
    public void add_OnCurrentNetworkLayerChanged(IEngineNetworkAnalystEnvironmentEvents_OnCurrentNetworkLayerChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNetworkAnalystEnvironmentEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNetworkAnalystEnvironmentEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnCurrentNetworkLayerChangedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Mirror of remove_OnNetworkLayersChanged for the current-layer event, with the same teardown
    /// rule on the shared count.
    /// </summary>
    public void remove_OnCurrentNetworkLayerChanged(IEngineNetworkAnalystEnvironmentEvents_OnCurrentNetworkLayerChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNetworkAnalystEnvironmentEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNetworkAnalystEnvironmentEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          if((!object.ReferenceEquals(_sinkHelper.m_OnCurrentNetworkLayerChangedDelegate, null)) && (_sinkHelper.m_OnCurrentNetworkLayerChangedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// The source must implement IConnectionPointContainer or the cast throws; only a weak
    /// reference to it is kept.
    /// </summary>
    public IEngineNetworkAnalystEnvironmentEvents_EventProvider(System.Object A_1)
    {
      this.m_wkConnectionPointContainer = (new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false));
    }
    /// <summary>
    /// Same Dispose pattern: Finalize is run, then finalization is suppressed.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
}


/// <summary>
/// Sink for four parameterless window callbacks. Each instance is created for one event, so three
/// of its four callbacks do nothing.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IEngineNAWindowEvents_SinkHelper : IEngineNAWindowEvents
{
    public IEngineNAWindowEvents_OnActiveCategoryChangedEventHandler m_OnActiveCategoryChangedDelegate;
    public IEngineNAWindowEvents_OnActiveAnalysisChangedEventHandler m_OnActiveAnalysisChangedDelegate;
    public IEngineNAWindowEvents_OnActiveNAContextUpdatedEventHandler m_OnActiveNAContextUpdatedDelegate;
    public IEngineNAWindowEvents_OnActiveNAResultUpdatedEventHandler m_OnActiveNAResultUpdatedDelegate;
    public int m_dwCookie;
    /// <summary>
    /// Forwards the active-category change, if this sink holds that handler.
    /// </summary>
    public void OnActiveCategoryChanged()
    {
      if(!object.ReferenceEquals(m_OnActiveCategoryChangedDelegate, null))
      {
        m_OnActiveCategoryChangedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Forwards the active-analysis change through the same guard.
    /// </summary>
    public void OnActiveAnalysisChanged()
    {
      if(!object.ReferenceEquals(m_OnActiveAnalysisChangedDelegate, null))
      {
        m_OnActiveAnalysisChangedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Forwards the active context update through the same guard.
    /// </summary>
    public void OnActiveNAContextUpdated()
    {
      if(!object.ReferenceEquals(m_OnActiveNAContextUpdatedDelegate, null))
      {
        m_OnActiveNAContextUpdatedDelegate();
        return ;
      }
    }
    /// <summary>
    /// Forwards the active result update through the same guard.
    /// </summary>
    public void OnActiveNAResultUpdated()
    {
      if(!object.ReferenceEquals(m_OnActiveNAResultUpdatedDelegate, null))
      {
        m_OnActiveNAResultUpdatedDelegate();
        return ;
      }
    }
    /// <summary>
    /// All four delegates start null, and the cookie starts at 0 until Advise supplies one.
    /// </summary>
    internal IEngineNAWindowEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnActiveCategoryChangedDelegate = null;
      this.m_OnActiveAnalysisChangedDelegate = null;
      this.m_OnActiveNAContextUpdatedDelegate = null;
      this.m_OnActiveNAResultUpdatedDelegate = null;
    }
}


internal sealed partial class IEngineNAWindowEvents_EventProvider : IEngineNAWindowEvents_Event, System.IDisposable
{
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Holds sinks for all four window events together; the teardown test in each remove method
    /// counts all of them.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint _connectionPoint;
      System.Runtime.InteropServices.ComTypes.IConnectionPointContainer _connectionPointContainer;
      System.Guid _iid;
      _connectionPoint = null;
      _connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
      // Interface ID for this event interface, built from raw bytes like the others.
      _iid = new System.Guid(new byte[]{47, 55, 70, 8, 17, 183, 234, 74, 148, 175, 122, 83, 15, 32, 86, 154});
      _connectionPointContainer.FindConnectionPoint(ref _iid, out _connectionPoint);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(_connectionPoint));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    public void add_OnActiveCategoryChanged(IEngineNAWindowEvents_OnActiveCategoryChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNAWindowEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      // One sink per added category handler; only m_OnActiveCategoryChangedDelegate is set on it.
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNAWindowEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnActiveCategoryChangedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnActiveCategoryChanged(IEngineNAWindowEvents_OnActiveCategoryChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNAWindowEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNAWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          // Sinks for the other three events have a null category delegate and are skipped.
          if((!object.ReferenceEquals(_sinkHelper.m_OnActiveCategoryChangedDelegate, null)) && (_sinkHelper.m_OnActiveCategoryChangedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            // Example: one category sink and two analysis sinks give a total of 3. Removing the
            // category handler keeps the connection for the analysis handlers.
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same add sequence, storing the handler in the analysis delegate field.
    /// </summary>
    public void add_OnActiveAnalysisChanged(IEngineNAWindowEvents_OnActiveAnalysisChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNAWindowEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNAWindowEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnActiveAnalysisChangedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes the first sink whose analysis delegate equals the handler; it tears down the
    /// connection only if that sink was the only one.
    /// </summary>
    public void remove_OnActiveAnalysisChanged(IEngineNAWindowEvents_OnActiveAnalysisChangedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNAWindowEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNAWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          if((!object.ReferenceEquals(_sinkHelper.m_OnActiveAnalysisChangedDelegate, null)) && (_sinkHelper.m_OnActiveAnalysisChangedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same add sequence for the context-updated event.
    /// </summary>
    public void add_OnActiveNAContextUpdated(IEngineNAWindowEvents_OnActiveNAContextUpdatedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNAWindowEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNAWindowEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnActiveNAContextUpdatedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same removal rule for the context-updated event.
    /// </summary>
    public void remove_OnActiveNAContextUpdated(IEngineNAWindowEvents_OnActiveNAContextUpdatedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNAWindowEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNAWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          if((!object.ReferenceEquals(_sinkHelper.m_OnActiveNAContextUpdatedDelegate, null)) && (_sinkHelper.m_OnActiveNAContextUpdatedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same add sequence for the result-updated event.
    /// </summary>
    public void add_OnActiveNAResultUpdated(IEngineNAWindowEvents_OnActiveNAResultUpdatedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNAWindowEvents_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNAWindowEvents_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnActiveNAResultUpdatedDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Same removal rule for the result-updated event. The teardown still depends on the count of
    /// sinks for all four events.
    /// </summary>
    public void remove_OnActiveNAResultUpdated(IEngineNAWindowEvents_OnActiveNAResultUpdatedEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNAWindowEvents_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNAWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          if((!object.ReferenceEquals(_sinkHelper.m_OnActiveNAResultUpdatedDelegate, null)) && (_sinkHelper.m_OnActiveNAResultUpdatedDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Weakly holds the source after confirming it implements IConnectionPointContainer.
    /// </summary>
    public IEngineNAWindowEvents_EventProvider(System.Object A_1)
    {
      this.m_wkConnectionPointContainer = (new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false));
    }
    /// <summary>
    /// Same Dispose pattern as the other providers.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
}


/// <summary>
/// Sink for the one callback in this interface that returns a value.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IEngineNAWindowEventsEx_SinkHelper : IEngineNAWindowEventsEx
{
    public IEngineNAWindowEventsEx_OnContextMenuEventHandler m_OnContextMenuDelegate;
    public int m_dwCookie;
    /// <summary>
    /// Passes both integer arguments to the handler unchanged and returns the handler's answer to
    /// the COM caller.
    /// </summary>
    public bool OnContextMenu(int A_1, int A_2)
    {
      if(!object.ReferenceEquals(m_OnContextMenuDelegate, null))
      {
        return m_OnContextMenuDelegate(A_1, A_2);
      }
      // With no handler on this sink, it answers false.
      return false;
    }
    internal IEngineNAWindowEventsEx_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnContextMenuDelegate = null;
    }
}


internal sealed partial class IEngineNAWindowEventsEx_EventProvider : IEngineNAWindowEventsEx_Event, System.IDisposable
{
    private System.WeakReference m_wkConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Same lazy lookup as the other providers, with this interface's own ID.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint _connectionPoint;
      System.Runtime.InteropServices.ComTypes.IConnectionPointContainer _connectionPointContainer;
      System.Guid _iid;
      _connectionPoint = null;
      _connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
      _iid = new System.Guid(new byte[]{184, 18, 22, 114, 122, 103, 248, 72, 157, 239, 145, 70, 146, 108, 128, 132});
      _connectionPointContainer.FindConnectionPoint(ref _iid, out _connectionPoint);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(_connectionPoint));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Each added handler gets its own sink, so each answers the COM source through its own advised
    /// connection.
    /// </summary>
    public void add_OnContextMenu(IEngineNAWindowEventsEx_OnContextMenuEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_ConnectionPoint == null)
        this.Init();
      IEngineNAWindowEventsEx_SinkHelper _sinkHelper;
      int _dwCookie;
      _sinkHelper = (new ESRI.ArcGIS.Controls.IEngineNAWindowEventsEx_SinkHelper());
      _dwCookie = 0;
      this.m_ConnectionPoint.Advise(_sinkHelper, out _dwCookie);
      _sinkHelper.m_dwCookie = _dwCookie;
      _sinkHelper.m_OnContextMenuDelegate = A_1;
      this.m_aEventSinkHelpers.Add(_sinkHelper);}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnContextMenu(IEngineNAWindowEventsEx_OnContextMenuEventHandler A_1)
    {
      bool __lockTaken = false;
      try{System.Threading.Monitor.Enter(this, ref __lockTaken);
      if(this.m_aEventSinkHelpers != null)
      {
        int _nTotalSinkHelpers;
        int _index;
        _nTotalSinkHelpers = this.m_aEventSinkHelpers.Count;
        _index = 0;
        if((0) < _nTotalSinkHelpers) do{
        {
          IEngineNAWindowEventsEx_SinkHelper _sinkHelper;
          _sinkHelper = ((IEngineNAWindowEventsEx_SinkHelper)(this.m_aEventSinkHelpers[_index]));
          // Matches by delegate equality, so the handler passed in must equal the one that was
          // added.
          if((!object.ReferenceEquals(_sinkHelper.m_OnContextMenuDelegate, null)) && (_sinkHelper.m_OnContextMenuDelegate.Equals(A_1)))
          {
            this.m_aEventSinkHelpers.RemoveAt(_index);
            this.m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
            // Example: with two sinks, removing one keeps the connection. Removing the last one
            // releases it, and the next add reconnects.
            if((1) < _nTotalSinkHelpers)
              break;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          ++_index;}
        }while((_index) < _nTotalSinkHelpers);
      }}
      finally
      {
        if (__lockTaken) System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// The same weak, non-owning hold on the source as the other providers.
    /// </summary>
    public IEngineNAWindowEventsEx_EventProvider(System.Object A_1)
    {
      this.m_wkConnectionPointContainer = (new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false));
    }
    /// <summary>
    /// Same Dispose pattern as the other providers.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
}


/// <summary>
/// Sink for the hook-helper interface, whose one callback carries an esriHookHelperEvents value.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IHookHelperEvents_SinkHelper : IHookHelperEvents
{
    public IHookHelperEvents_OnHookUpdatedEventHandler m_OnHookUpdatedDelegate;
    public int m_dwCookie;
    /// <summary>
    /// Forwards the esriHookHelperEvents argument to the handler unchanged; it does nothing when no
    /// handler is set.
    /// </summary>
    public void OnHookUpdated(esriHookHelperEvents A_1)
    {
      if(!object.ReferenceEquals(m_OnHookUpdatedDelegate, null))
      {
        m_OnHookUpdatedDelegate(A_1);
        return ;
      }
    }
    /// <summary>
    /// Starts with cookie 0 and no handler, like the other sinks.
    /// </summary>
    internal IHookHelperEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnHookUpdatedDelegate = null;
    }
}


}
