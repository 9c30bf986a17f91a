/*
 * Bridges the COM connection-point events of a terrain edit source to .NET delegates for six
 * events: build, undo build, redo build, reconcile, undo reconcile and redo reconcile. The
 * constructor keeps only a weak reference to the source's connection-point container, and the
 * first add call runs Init to find the connection point. Each add creates a sink helper, advises
 * it on that point and keeps it with its cookie in a shared list. Each remove unadvises the
 * matching helper and, when the list held only that one, releases the point. All add and remove
 * calls lock on this instance.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
using System;
using System.Runtime.InteropServices; 
using System.Collections; 
using ESRI.ArcGIS;

internal sealed partial class ITerrainEditEvents_EventProvider : ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainEditEvents_Event, System.IDisposable
{
	/// <summary>
	/// Weak, so this provider does not keep the COM source alive; Init reads Target each time it
	/// connects.
	/// </summary>
	private System.WeakReference m_wkConnectionPointContainer; 
	/// <summary>
	/// Holds one sink helper per subscribed handler, across all six events; it is null before the
	/// first add and after the last helper is removed.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// A null value means "not connected", which every add method tests before calling Init.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
 
	private void Init()
	{ 
	 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null; 
	 // Interface ID handed to FindConnectionPoint, built from 16 bytes in the layout that the
	 // Guid(byte[]) constructor expects.
	 System.Guid riid = new Guid(new byte[] { 0x42, 0xba, 0x8, 0xf0, 0x26, 0x51, 0xaf, 0x4d, 0x88, 0xec, 0x0, 0x5a, 0xf3, 0xa6, 0x0, 0x83});
	 
	 ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint );
	 
	 // Add methods call Advise on this point and remove methods call Unadvise on it, so it must
	 // stay set while any helper is in the list.
	 m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
	
	 // A new, empty list on each connect; when the point was released, the old list was already
	 // discarded.
	 m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	
	// Event support
	// Event OnBuild

	  public void add_OnBuild(ITerrainEditEvents_OnBuildEventHandler value )
	  {
	    // Monitor.Enter sets lockTaken only once the lock is held, so the finally block exits the
	    // monitor only if it was entered.
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // Lazy connect: the first subscription, or the first one after the last removal, finds
	      // the connection point again.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      // Every handler gets its own helper and its own COM connection, even when one handler is
	      // added to several events.
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      // Advise returns a cookie that names this connection; Unadvise needs the same cookie
	      // later.
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      pEventSinkHelper.m_OnBuildDelegate = value;
	      // Keeping the helper in the list holds it reachable and lets the remove methods find its
	      // cookie.
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  /// <summary>
	  /// Finds the first helper whose build delegate equals value, unadvises it and drops it; an
	  /// unknown handler leaves everything unchanged.
	  /// </summary>
	  public void remove_OnBuild(ITerrainEditEvents_OnBuildEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      // Null when nothing was ever added or everything was removed; the call then does
 	      // nothing.
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        // Count is taken before removal; the loop breaks right after RemoveAt, so the index
 	        // shift never matters.
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          // Helpers made for the other five events leave this slot null and are skipped.
 	          if (pEventSinkHelper.m_OnBuildDelegate == null) continue; 
 	          // Delegate equality compares target and method; only the first match goes, so a
 	          // handler added twice needs two removes.
 	          if (pEventSinkHelper.m_OnBuildDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            // Count is the size before removal: with two helpers, removing one leaves the
 	            // point connected; with one, count is 1 and the point is released.
 	            if (count == 1)
 	            {
 	              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
 	              m_ConnectionPoint = null;
 	              // Setting both fields to null returns the provider to its initial state, so the
 	              // next add calls Init.
 	              m_aEventSinkHelpers = null;
 	            }
 	            break;
 	          }
 	        }
 	      }
 	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
	// Event OnUndoBuild

	  public void add_OnUndoBuild(ITerrainEditEvents_OnUndoBuildEventHandler value )
	  {
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // Same lazy connect as the build event; all six events share one connection point and
	      // one helper list.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      // Only the undo-build slot is set, so this helper will be ignored by every remove method
	      // except remove_OnUndoBuild.
	      pEventSinkHelper.m_OnUndoBuildDelegate = value;
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  public void remove_OnUndoBuild(ITerrainEditEvents_OnUndoBuildEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      // Same rule as for build: with no list, nothing is subscribed and nothing happens.
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          // Skip helpers registered for any event other than undo build.
 	          if (pEventSinkHelper.m_OnUndoBuildDelegate == null) continue; 
 	          if (pEventSinkHelper.m_OnUndoBuildDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            if (count == 1)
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
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
	// Event OnRedoBuild

	  public void add_OnRedoBuild(ITerrainEditEvents_OnRedoBuildEventHandler value )
	  {
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // Works as the other add methods, storing the handler in the redo-build slot.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      pEventSinkHelper.m_OnRedoBuildDelegate = value;
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  public void remove_OnRedoBuild(ITerrainEditEvents_OnRedoBuildEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          if (pEventSinkHelper.m_OnRedoBuildDelegate == null) continue; 
 	          if (pEventSinkHelper.m_OnRedoBuildDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            // Releases the shared point only when this helper was the last one in the list,
 	            // whatever event it served.
 	            if (count == 1)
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
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
	// Event OnReconcile

	  public void add_OnReconcile(ITerrainEditEvents_OnReconcileEventHandler value )
	  {
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // The reconcile subscription follows the same steps: connect if needed, advise, record
	      // cookie and delegate.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      pEventSinkHelper.m_OnReconcileDelegate = value;
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  public void remove_OnReconcile(ITerrainEditEvents_OnReconcileEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          // Helpers from the other five events have no reconcile delegate and are skipped.
 	          if (pEventSinkHelper.m_OnReconcileDelegate == null) continue; 
 	          if (pEventSinkHelper.m_OnReconcileDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            if (count == 1)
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
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
	// Event OnUndoReconcile

	  public void add_OnUndoReconcile(ITerrainEditEvents_OnUndoReconcileEventHandler value )
	  {
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // Connect on demand, exactly as for the other events.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      pEventSinkHelper.m_OnUndoReconcileDelegate = value;
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  public void remove_OnUndoReconcile(ITerrainEditEvents_OnUndoReconcileEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          if (pEventSinkHelper.m_OnUndoReconcileDelegate == null) continue; 
 	          // The first equal undo-reconcile delegate is removed; later duplicates stay
 	          // subscribed.
 	          if (pEventSinkHelper.m_OnUndoReconcileDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            if (count == 1)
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
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
	// Event OnRedoReconcile

	  public void add_OnRedoReconcile(ITerrainEditEvents_OnRedoReconcileEventHandler value )
	  {
	    bool lockTaken = false;
	    try 
	    {
	      System.Threading.Monitor.Enter(this, ref lockTaken); 
	
	      // Redo-reconcile subscriptions also share the single connection point found by Init.
	      if (m_ConnectionPoint == null) 
	        Init(); 
	
	      ITerrainEditEvents_SinkHelper pEventSinkHelper = new ITerrainEditEvents_SinkHelper(); 
	      int cookie = 0;
	
	      m_ConnectionPoint.Advise(pEventSinkHelper, out cookie);
	      
	      pEventSinkHelper.m_dwCookie = cookie;
	      pEventSinkHelper.m_OnRedoReconcileDelegate = value;
	      m_aEventSinkHelpers.Add(pEventSinkHelper);
	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }

	  public void remove_OnRedoReconcile(ITerrainEditEvents_OnRedoReconcileEventHandler value)
 	  {
 	    int index, count; 
 	    ITerrainEditEvents_SinkHelper pEventSinkHelper;
 	    bool lockTaken = false;
 	    try 
 	    {
 	      System.Threading.Monitor.Enter(this, ref lockTaken); 
 	
 	      if (m_aEventSinkHelpers != null)
 	      {
 	        count = m_aEventSinkHelpers.Count; 
 	
			 for (index = 0; index < count; index++)
 	        {
 	          pEventSinkHelper =  (ITerrainEditEvents_SinkHelper) m_aEventSinkHelpers[index];
 		    
 	          if (pEventSinkHelper.m_OnRedoReconcileDelegate == null) continue; 
 	          if (pEventSinkHelper.m_OnRedoReconcileDelegate.Equals(value))
 	          {
 	            m_aEventSinkHelpers.RemoveAt(index);
 	            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
 	            
 	 	    
 	            if (count == 1)
 	            {
 	              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
 	              m_ConnectionPoint = null;
 	              // After this both fields are null again, so any later add reconnects through
 	              // Init.
 	              m_aEventSinkHelpers = null;
 	            }
 	            break;
 	          }
 	        }
 	      }
 	    } 
		finally 
		{
			if (lockTaken) System.Threading.Monitor.Exit(this); 
		} 
	  }
 
 	/// <summary>
 	/// The cast throws InvalidCastException when obj does not implement IConnectionPointContainer;
 	/// no connection is made until the first add.
 	/// </summary>
 	public ITerrainEditEvents_EventProvider(System.Object obj)
  	{ 
  		m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) obj, false);
    } 

	#region IDisposable Members

	/// <summary>
	/// Runs Cleanup and then tells the garbage collector that finalization is no longer needed for
	/// this instance.
	/// </summary>
	public void Dispose()
	{
		this.Cleanup();
		GC.SuppressFinalize(this);
	}
	#endregion
}
}
