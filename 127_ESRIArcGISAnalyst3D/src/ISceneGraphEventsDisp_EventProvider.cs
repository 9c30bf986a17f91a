/*
 * Bridges a COM connection-point event source to .NET delegates for eight scene graph events. The
 * constructor keeps only a weak reference to the source's connection point container. The first
 * add call runs Init to find the connection point. Each add then creates its own sink helper,
 * advises it, and records the returned cookie, the delegate and the helper in a shared list. A
 * remove call unadvises the first matching helper, and when that empties the list it releases the
 * connection point and resets both fields, so a later add connects again. Every add and remove
 * locks this object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Analyst3D
{
	internal sealed partial class ISceneGraphEventsDisp_EventProvider : ISceneGraphEventsDisp_Event, IDisposable 
	{
	  /// <summary>
	  /// Held weakly so this provider does not keep the event source alive. Init dereferences it,
	  /// so the source must still be alive when the first handler is added.
	  /// </summary>
	  private WeakReference m_wkConnectionPointContainer;
	  /// <summary>
	  /// Holds one sink helper per added handler, across all eight events. It is null until Init
	  /// runs and is set back to null when the last helper is removed, and the remove methods test
	  /// for that null.
	  /// </summary>
	  private ArrayList m_aEventSinkHelpers;
	  /// <summary>
	  /// Null means not connected; every add method tests this to decide whether Init must run
	  /// first.
	  /// </summary>
	  private IConnectionPoint m_ConnectionPoint;
	  /// <summary>
	  /// Asks the container for the connection point matching the event interface ID and starts an
	  /// empty helper list. If the weak target has been collected, Target is null and the
	  /// FindConnectionPoint call throws NullReferenceException.
	  /// </summary>
	  private void Init()
	  {
	    IConnectionPoint cpTemp = null;
	    Guid GUID_ISceneGraphEventsDisp = new Guid("{1D1C669B-13DE-11D4-80DF-00C04FA0ADF8}");
	    ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref GUID_ISceneGraphEventsDisp, out cpTemp);
	    m_ConnectionPoint = (IConnectionPoint) cpTemp;
	    m_aEventSinkHelpers = new ArrayList();
	  }
	  /// <summary>
	  /// Each handler gets its own sink and its own Advise, so the source calls every sink for
	  /// every event, and a sink ignores events whose delegate slot is null. Adding the same
	  /// handler twice yields two sinks and two calls per event.
	  /// </summary>
	  public void add_ActiveViewerChanged(ISceneGraphEventsDisp_ActiveViewerChangedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      // Advise runs before the helper is listed, so if it throws the list stays unchanged. The
	      // cookie it returns is what the matching remove passes to Unadvise.
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_ActiveViewerChangedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Removes only the first sink whose delegate for this event equals A_1, meaning the same
	  /// target and method. With no match, or when nothing has been added, it does nothing.
	  /// </summary>
	  public void remove_ActiveViewerChanged(ISceneGraphEventsDisp_ActiveViewerChangedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		// The count is read before removal; the loop breaks right after RemoveAt, so the stale
		// count never indexes past the shrunken list.
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_ActiveViewerChangedDelegate!=null && helper.m_ActiveViewerChangedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    // lCount counts sinks for all events. For example, with one handler of any kind,
		    // lCount is 1 and the list is now empty, so the connection point is released and both
		    // fields are nulled, and the next add runs Init again. With two handlers, lCount is 2
		    // and the connection stays.
		    if (lCount <= 1)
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
	  /// Same advise sequence as add_ActiveViewerChanged; the delegate goes into the ViewerAdded
	  /// slot, and the other slots stay null.
	  /// </summary>
	  public void add_ViewerAdded(ISceneGraphEventsDisp_ViewerAddedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_ViewerAddedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Matches only against the ViewerAdded slot, so an equal delegate registered for another
	  /// event is not removed here.
	  /// </summary>
	  public void remove_ViewerAdded(ISceneGraphEventsDisp_ViewerAddedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_ViewerAddedDelegate!=null && helper.m_ViewerAddedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the ViewerRemoved slot of a new sink.
	  /// </summary>
	  public void add_ViewerRemoved(ISceneGraphEventsDisp_ViewerRemovedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_ViewerRemovedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Removes the first sink with an equal ViewerRemoved delegate and disconnects once the
	  /// shared list becomes empty.
	  /// </summary>
	  public void remove_ViewerRemoved(ISceneGraphEventsDisp_ViewerRemovedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_ViewerRemovedDelegate!=null && helper.m_ViewerRemovedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the InteractionStopped slot.
	  /// </summary>
	  public void add_InteractionStopped(ISceneGraphEventsDisp_InteractionStoppedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_InteractionStoppedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Same first-match removal against the InteractionStopped slot.
	  /// </summary>
	  public void remove_InteractionStopped(ISceneGraphEventsDisp_InteractionStoppedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_InteractionStoppedDelegate!=null && helper.m_InteractionStoppedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the RecordingStarted slot; the handler receives the string
	  /// argument passed by the source.
	  /// </summary>
	  public void add_RecordingStarted(ISceneGraphEventsDisp_RecordingStartedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_RecordingStartedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Same first-match removal against the RecordingStarted slot.
	  /// </summary>
	  public void remove_RecordingStarted(ISceneGraphEventsDisp_RecordingStartedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_RecordingStartedDelegate!=null && helper.m_RecordingStartedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the RecordingStopped slot.
	  /// </summary>
	  public void add_RecordingStopped(ISceneGraphEventsDisp_RecordingStoppedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_RecordingStoppedDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Same first-match removal against the RecordingStopped slot.
	  /// </summary>
	  public void remove_RecordingStopped(ISceneGraphEventsDisp_RecordingStoppedEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_RecordingStoppedDelegate!=null && helper.m_RecordingStoppedDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the BeforeDraw slot. This handler's bool result is handed
	  /// back to the source through the sink.
	  /// </summary>
	  public void add_BeforeDraw(ISceneGraphEventsDisp_BeforeDrawEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_BeforeDrawDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Same first-match removal against the BeforeDraw slot.
	  /// </summary>
	  public void remove_BeforeDraw(ISceneGraphEventsDisp_BeforeDrawEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_BeforeDrawDelegate!=null && helper.m_BeforeDrawDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	  /// Same advise sequence, filling the AfterDraw slot.
	  /// </summary>
	  public void add_AfterDraw(ISceneGraphEventsDisp_AfterDrawEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_ConnectionPoint == null) Init();
	      ISceneGraphEventsDisp_SinkHelper helper = new ISceneGraphEventsDisp_SinkHelper();
	      int cookie=0;
	      m_ConnectionPoint.Advise(helper, out cookie);
	      helper.m_dwCookie = cookie;
	      helper.m_AfterDrawDelegate = A_1;
	      m_aEventSinkHelpers.Add(helper);
	    }
	  }
	  /// <summary>
	  /// Same first-match removal against the AfterDraw slot; like every remove, it may release the
	  /// connection point.
	  /// </summary>
	  public void remove_AfterDraw(ISceneGraphEventsDisp_AfterDrawEventHandler A_1)
	  {
	    lock(this)
	    {
	      if (m_aEventSinkHelpers != null)
	      {
		int lCount = m_aEventSinkHelpers.Count ;
	        for (int i=0;i<lCount;i++)
		{
		  ISceneGraphEventsDisp_SinkHelper helper = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
		  if (helper.m_AfterDrawDelegate!=null && helper.m_AfterDrawDelegate.Equals(A_1))
		  {
		    m_aEventSinkHelpers.RemoveAt(i);
		    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
		    if (lCount <= 1)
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
	/// The cast throws InvalidCastException if A_1 is not an IConnectionPointContainer. No
	/// connection is made until the first add call.
	/// </summary>
	public ISceneGraphEventsDisp_EventProvider(Object A_1)
	{
		this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) A_1,false); 
	}

	/// <summary>
	/// Runs the class's Finalize cleanup directly, then tells the GC to skip the finalizer so that
	/// cleanup does not run a second time.
	/// </summary>
	public void Dispose()
	{
		Finalize();
		GC.SuppressFinalize(this);
	}

	}
}
