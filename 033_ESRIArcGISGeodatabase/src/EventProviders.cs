/*
 * Adapts COM connection-point events to .NET add/remove event accessors through three sealed
 * provider classes that all work the same way. Each provider holds only a weak reference to the
 * container object given to its constructor. The first add call, or the first add after all
 * handlers were removed, runs Init to look up the connection point by the source interface GUID.
 * Each add advises a new sink helper that carries the cookie and one delegate. Each remove
 * unadvises the first matching helper and releases the connection point once none remain. Every
 * accessor locks on the provider instance.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  #region IWorkspaceEvents2_EventProvider
  /// <summary>
  /// Event provider for interface IWorkspaceEvents2. Use this class to
  /// hook and unhook to connectionpoint events.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  internal sealed partial class IWorkspaceEvents2_EventProvider : IWorkspaceEvents2_Event, System.IDisposable
  {
    /// <summary>
    /// Weak, so the provider does not keep the container alive; Init dereferences Target, so the
    /// container must still be reachable when a handler is first added. The false argument makes it
    /// a short weak reference.
    /// </summary>
    System.WeakReference m_wkConnectionPointContainer = null;
    /// <summary>
    /// One sink helper per add call, of any event kind. It is null until Init runs and is set back
    /// to null after the last helper is removed.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no live connection; add accessors test this field to decide whether Init must run
    /// first.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

    /// <summary>
    /// Asks the container for the connection point matching the event interface GUID and starts an
    /// empty helper list. It is reached only from add accessors, inside the lock, when no
    /// connection point is held.
    /// </summary>
    private void Init()
    {
     System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
     // Here the GUID is read from the interface type, while the other providers build theirs from
     // a literal.
     System.Guid g = typeof(IWorkspaceEvents2).GUID;
     ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out pPoint);
     m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pPoint;
     m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Each call advises a separate sink with its own cookie, even for a delegate already added.
    /// Adding the same delegate twice therefore yields two sinks, and each event reaches it twice.
    /// </summary>
    public void add_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IWorkspaceEvents2_SinkHelper pSH = new IWorkspaceEvents2_SinkHelper();
        int cookie = 0;
        // Advise hands back the cookie that Unadvise later needs, so it is kept on the helper
        // itself.
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_OnCreateDatasetDelegate = p_delegate;
        // The helper enters the list only after Advise returns, so an exception from Advise leaves
        // no entry behind.
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Scans linearly for the first helper whose create-dataset delegate equals the argument;
    /// delegate equality compares target and method. One call removes at most one helper, so a
    /// delegate added twice needs two removals. An unknown delegate, or a provider with no list, is
    /// a no-op.
    /// </summary>
    public void remove_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IWorkspaceEvents2_SinkHelper pSH = (IWorkspaceEvents2_SinkHelper) m_aEventSinkHelpers[i];
            // Helpers made by the other add accessors have this field null and are skipped, which
            // lets one list serve every event kind.
            if ( pSH.m_OnCreateDatasetDelegate != null && pSH.m_OnCreateDatasetDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              // nCount was taken before RemoveAt, so a value of 1 means the list is now empty. For
              // example, with 1 helper the count drops to 0 and the connection point is released.
              // With 3 helpers, nCount is 3 and the connection stays.
              if ( nCount <= 1 )
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Clearing both fields puts the provider back in its unconnected state, so the
                // next add runs Init again.
                m_aEventSinkHelpers = null;
              }
              // Besides stopping after one match, the break keeps the loop from indexing with the
              // stale nCount once RemoveAt has shifted the list.
              break;
            }
          }
         }
       }
    }

    /// <summary>
    /// Same advise-and-record sequence as the other add accessors, filling only the rename-dataset
    /// delegate.
    /// </summary>
    public void add_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IWorkspaceEvents2_SinkHelper pSH = new IWorkspaceEvents2_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_OnRenameDatasetDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Matches only on the rename-dataset field; the final-helper check and release follow the same
    /// rules as every remove here.
    /// </summary>
    public void remove_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IWorkspaceEvents2_SinkHelper pSH = (IWorkspaceEvents2_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_OnRenameDatasetDelegate != null && pSH.m_OnRenameDatasetDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers a delete-dataset handler on its own sink and cookie.
    /// </summary>
    public void add_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IWorkspaceEvents2_SinkHelper pSH = new IWorkspaceEvents2_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_OnDeleteDatasetDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Releases the shared connection point when the matched helper was the last one of any kind,
    /// not just the last delete handler.
    /// </summary>
    public void remove_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler_2 p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IWorkspaceEvents2_SinkHelper pSH = (IWorkspaceEvents2_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_OnDeleteDatasetDelegate != null && pSH.m_OnDeleteDatasetDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers a modify-dataset handler; its delegate type differs in naming from the other three
    /// accessors in this class.
    /// </summary>
    public void add_OnModifyDataset(IWorkspaceEvents2_OnModifyDatasetEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IWorkspaceEvents2_SinkHelper pSH = new IWorkspaceEvents2_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_OnModifyDatasetDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Removing a delegate that was never added, or removing after the list was reset, leaves the
    /// state unchanged.
    /// </summary>
    public void remove_OnModifyDataset(IWorkspaceEvents2_OnModifyDatasetEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IWorkspaceEvents2_SinkHelper pSH = (IWorkspaceEvents2_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_OnModifyDatasetDelegate != null && pSH.m_OnModifyDatasetDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// The owner is cast to IConnectionPointContainer right away, so an owner that does not
    /// implement it throws InvalidCastException here instead of at the first add. No connection is
    /// made until a handler is added.
    /// </summary>
    public IWorkspaceEvents2_EventProvider(object p_objConnectionPointContainerOwner)
    {
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) p_objConnectionPointContainerOwner, false);
    } 

    /// <summary>
    /// Runs the class's finalization logic directly, then SuppressFinalize stops the garbage
    /// collector from running it a second time.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }

  }
  #endregion

  #region IRepairConnectivityProgressEvents_EventProvider
  /// <summary>
  /// Event provider for interface IRepairConnectivityProgressEvents. Use this class to
  /// hook and unhook to connectionpoint events.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  internal sealed partial class IRepairConnectivityProgressEvents_EventProvider : IRepairConnectivityProgressEvents_Event, System.IDisposable
  {
    System.WeakReference m_wkConnectionPointContainer = null;
    System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

    private void Init()
    {
     System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
     // The literal must equal the GUID of the source interface the container exposes, or
     // FindConnectionPoint finds no connection point.
     System.Guid g = new System.Guid(0xcfa5b406, 0x5b16, 0x4817, 0x86, 0xe5, 0xbc, 0x63, 0x2a, 0x79, 0x88, 0xc8);
     ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out pPoint);
     m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pPoint;
     m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Registers a put-message handler. All five progress events share one connection point and one
    /// helper list.
    /// </summary>
    public void add_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IRepairConnectivityProgressEvents_SinkHelper pSH = new IRepairConnectivityProgressEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_PutMessageDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// The lookup is by delegate equality on the put-message field only. The last removal of any
    /// kind releases the connection point.
    /// </summary>
    public void remove_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IRepairConnectivityProgressEvents_SinkHelper pSH = (IRepairConnectivityProgressEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_PutMessageDelegate != null && pSH.m_PutMessageDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers a max-features handler on its own sink, advised before the helper is recorded.
    /// </summary>
    public void add_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IRepairConnectivityProgressEvents_SinkHelper pSH = new IRepairConnectivityProgressEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_MaxFeaturesDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// On a match, the helper leaves the list before Unadvise runs. If Unadvise throws, the helper
    /// is already forgotten and the connection point is not released.
    /// </summary>
    public void remove_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IRepairConnectivityProgressEvents_SinkHelper pSH = (IRepairConnectivityProgressEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_MaxFeaturesDelegate != null && pSH.m_MaxFeaturesDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers a step-value handler, running Init first when no connection point is held.
    /// </summary>
    public void add_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IRepairConnectivityProgressEvents_SinkHelper pSH = new IRepairConnectivityProgressEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_StepValueDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Removes at most one step-value helper per call, the earliest added.
    /// </summary>
    public void remove_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IRepairConnectivityProgressEvents_SinkHelper pSH = (IRepairConnectivityProgressEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_StepValueDelegate != null && pSH.m_StepValueDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers a step handler; each add makes a separate advise call to the connection point.
    /// </summary>
    public void add_Step(IRepairConnectivityProgressEvents_StepEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IRepairConnectivityProgressEvents_SinkHelper pSH = new IRepairConnectivityProgressEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_StepDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// nCount is taken before removal, so the release branch fires only when this removal empties
    /// the list.
    /// </summary>
    public void remove_Step(IRepairConnectivityProgressEvents_StepEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IRepairConnectivityProgressEvents_SinkHelper pSH = (IRepairConnectivityProgressEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_StepDelegate != null && pSH.m_StepDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Registers an is-cancelled handler the same way as the other progress events.
    /// </summary>
    public void add_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        IRepairConnectivityProgressEvents_SinkHelper pSH = new IRepairConnectivityProgressEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_IsCancelledDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// Once the connection point is released, later removals find a null list and return, and a
    /// later add reconnects through Init.
    /// </summary>
    public void remove_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            IRepairConnectivityProgressEvents_SinkHelper pSH = (IRepairConnectivityProgressEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_IsCancelledDelegate != null && pSH.m_IsCancelledDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Keeps only a short weak reference to the container; a container that has been collected
    /// before the first add makes Init fail when it reads Target.
    /// </summary>
    public IRepairConnectivityProgressEvents_EventProvider(object p_objConnectionPointContainerOwner)
    {
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) p_objConnectionPointContainerOwner, false);
    } 

    /// <summary>
    /// Same pattern as the other providers: direct finalization followed by SuppressFinalize.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }

  }
  #endregion

  #region ITopologyGraphEvents_EventProvider
  /// <summary>
  /// Event provider for interface ITopologyGraphEvents. Use this class to
  /// hook and unhook to connectionpoint events.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  internal sealed partial class ITopologyGraphEvents_EventProvider : ITopologyGraphEvents_Event, System.IDisposable
  {
    System.WeakReference m_wkConnectionPointContainer = null;
    System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

    private void Init()
    {
     System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
     // As with the other literal GUID, it must match the container's source interface for
     // FindConnectionPoint to succeed.
     System.Guid g = new System.Guid(0x49111212, 0xc452, 0x474e, 0xb7, 0xf4, 0x76, 0x69, 0xef, 0x6c, 0x57, 0x62);
     ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out pPoint);
     m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pPoint;
     m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// This class has a single event, so every helper in its list carries the same delegate field.
    /// </summary>
    public void add_OnTopologyGraphModified(ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler p_delegate)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) Init();
        ITopologyGraphEvents_SinkHelper pSH = new ITopologyGraphEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(pSH, out cookie);
        pSH.m_dwCookie = cookie;
        pSH.m_OnTopologyGraphModifiedDelegate = p_delegate;
        m_aEventSinkHelpers.Add(pSH);
      }
    }

    /// <summary>
    /// With one event kind, the list is empty exactly when every added topology-graph handler has
    /// been removed once for each time it was added.
    /// </summary>
    public void remove_OnTopologyGraphModified(ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler p_delegate)
    {
      lock(this)
      {
        if ( m_aEventSinkHelpers != null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for ( int i = 0; i < nCount; i++ )
          {
            ITopologyGraphEvents_SinkHelper pSH = (ITopologyGraphEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ( pSH.m_OnTopologyGraphModifiedDelegate != null && pSH.m_OnTopologyGraphModifiedDelegate.Equals( p_delegate ) )
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise uses the cookie stored at add time, so only this helper's sink is
              // disconnected.
              m_ConnectionPoint.Unadvise( pSH.m_dwCookie );
              if ( nCount <= 1 )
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
    }

    /// <summary>
    /// Stores the weak container reference; Init does the connection-point lookup on the first add.
    /// </summary>
    public ITopologyGraphEvents_EventProvider(object p_objConnectionPointContainerOwner)
    {
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) p_objConnectionPointContainerOwner, false);
    } 

    /// <summary>
    /// Calls Finalize directly, then suppresses the later finalizer run.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }

  }
  #endregion

}
