/*
 * Maps eight version-related .NET events onto one shared COM connection point on a weakly held
 * source container. Every add method follows the same pattern: under a lock, it runs Init if
 * needed, advises a new sink helper, records that helper's cookie and the one delegate field for
 * its event, and appends the helper to the shared list. Each remove method scans that list for a
 * helper whose field for its own event equals the handler. It unadvises that helper and releases
 * the connection point when the list empties. Calls need no fixed order, and a remove before any
 * add does nothing.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   
  using System;
  using System.Runtime.InteropServices.ComTypes;
  using System.Collections;
  using System.Runtime.InteropServices;

  // *************** class IVersionEvents_EventProvider Implementation ************************

  [ClassInterface(ClassInterfaceType.None)]
  internal sealed partial class IVersionEvents_EventProvider : IVersionEvents_Event,IDisposable
  {                
    /// <summary>
    /// Held weakly so that subscriptions do not extend the source's lifetime. Init casts Target, so
    /// the source must still be alive whenever the connection point has to be found again.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer = null;
    /// <summary>
    /// One list serves all eight events. Each entry is a helper advised for a single handler, so
    /// the list's count is the number of live subscriptions across every event.
    /// </summary>
    private ArrayList m_aEventSinkHelpers = null;
    /// <summary>
    /// Null until the first add, and set back to null when the last subscription is removed. The
    /// add methods use that null to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
         
    /// <summary>
    /// Asks the container for the connection point matching the fixed interface GUID and starts an
    /// empty helper list. Every caller invokes it while holding the lock on this instance.
    /// </summary>
    private void Init()
    {
                  
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint=null;    
      Guid guid = new Guid(new byte[] { 0x61,0x79,0x43,0xb,0xf9,0x89,0xd4,0x11,0x8b,0x5f,0x0,0x0,0x0,0x0,0x0,0x0 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();            
    }
    
    public void add_OnConflictsDetected( IVersionEvents_OnConflictsDetectedEventHandler A_1)
    {      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        // Advise hands the sink to the source and returns a cookie. The cookie is kept on the
        // helper because Unadvise needs it later to end exactly this advisory.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        // Only this delegate field is set on the helper. The remove methods for other events test
        // their own field for null, so they pass over this helper.
        sinkHelper.m_OnConflictsDetectedDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnConflictsDetected( IVersionEvents_OnConflictsDetectedEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          // The count is captured before any removal so the check below can tell whether this was
          // the last subscription. The loop breaks right after RemoveAt, so it never reads the
          // shifted indices.
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // Delegate equality decides the match. If the same handler was added twice, each call
            // removes only the first matching helper.
            if (sinkHelper.m_OnConflictsDetectedDelegate != null && sinkHelper.m_OnConflictsDetectedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // Worked case: one OnConflictsDetected handler and one OnPost handler give _Count 2,
              // so removing either one keeps the connection point. Removing the remaining one sees
              // _Count 1 and releases it, and the next add runs Init again.
              if (_Count == 1)
              {
                // Decrements the runtime callable wrapper's reference count right away rather than
                // waiting for garbage collection.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnReconcile( IVersionEvents_OnReconcileEventHandler A_1)
    {
      
      lock(this)
      {          
        // The check, Init and Advise all run under the same lock, so a concurrent remove cannot
        // null the connection point between the test and its use.
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        // The handler is stored only after Advise has returned. If Advise throws, nothing is added
        // to the list.
        sinkHelper.m_OnReconcileDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnReconcile( IVersionEvents_OnReconcileEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // A handler that was never added for reconcile, or was already removed, finds no
            // match, and the call does nothing.
            if (sinkHelper.m_OnReconcileDelegate != null && sinkHelper.m_OnReconcileDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnRefreshVersion( IVersionEvents_OnRefreshVersionEventHandler A_1)
    {
      
      lock(this)
      {          
        // After the previous last subscription was removed, this null check is what rebuilds both
        // the connection point and the helper list.
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnRefreshVersionDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnRefreshVersion( IVersionEvents_OnRefreshVersionEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          // Helpers advised for other events stay in the list and count toward _Count. Removing
          // the last refresh handler therefore keeps the connection point while other events still
          // have subscribers.
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnRefreshVersionDelegate != null && sinkHelper.m_OnRefreshVersionDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnRedefineVersion( IVersionEvents_OnRedefineVersionEventHandler A_1)
    {
      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        // Each call creates a new advisory even if this exact delegate is already subscribed, so
        // two adds need two removes.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnRedefineVersionDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnRedefineVersion( IVersionEvents_OnRedefineVersionEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnRedefineVersionDelegate != null && sinkHelper.m_OnRedefineVersionDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnArchiveUpdated( IVersionEvents_OnArchiveUpdatedEventHandler A_1)
    {
      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnArchiveUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnArchiveUpdated( IVersionEvents_OnArchiveUpdatedEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnArchiveUpdatedDelegate != null && sinkHelper.m_OnArchiveUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnBeginReconcile( IVersionEvents_OnBeginReconcileEventHandler A_1)
    {
      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnBeginReconcileDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnBeginReconcile( IVersionEvents_OnBeginReconcileEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // The field test is specific to begin-reconcile, so a handler subscribed to several
            // events must be removed from each event separately.
            if (sinkHelper.m_OnBeginReconcileDelegate != null && sinkHelper.m_OnBeginReconcileDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnPost( IVersionEvents_OnPostEventHandler A_1)
    {
      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnPostDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnPost( IVersionEvents_OnPostEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnPostDelegate != null && sinkHelper.m_OnPostDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break; 
            }
          }
        }     
      }      
    }
                  
    public void add_OnDeleteVersion( IVersionEvents_OnDeleteVersionEventHandler A_1)
    {
      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        IVersionEvents_SinkHelper sinkHelper = new IVersionEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnDeleteVersionDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnDeleteVersion( IVersionEvents_OnDeleteVersionEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            IVersionEvents_SinkHelper sinkHelper = (IVersionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnDeleteVersionDelegate != null && sinkHelper.m_OnDeleteVersionDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (_Count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// The cast to IConnectionPointContainer makes a source without connection points fail at
    /// construction rather than on the first add. Because trackResurrection is false, the weak
    /// reference is a short one.
    /// </summary>
    public IVersionEvents_EventProvider(object Container)
    {                  
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Container, false);
    }        
    
    public void Dispose()
    {
      // Runs the class's Finalize cleanup directly. SuppressFinalize then asks the runtime not to
      // call this object's finalizer, so that cleanup does not run a second time.
      Finalize();
      System.GC.SuppressFinalize(this);
    }
   
  }     
   
}
