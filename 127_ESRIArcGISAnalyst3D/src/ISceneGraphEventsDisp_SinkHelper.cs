/*
 * Serves as the COM sink object handed to Advise for the ISceneGraphEventsDisp interface. The
 * source calls its methods, and each method forwards to its matching delegate field only if that
 * field is set, so one helper with one filled slot ignores the other seven events. BeforeDraw
 * returns the delegate's result, or false when no delegate is set. m_dwCookie holds the Advise
 * cookie that the event provider later passes to Unadvise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// ClassInterface None exposes only the implemented event interface to COM, with no generated
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISceneGraphEventsDisp_SinkHelper : ISceneGraphEventsDisp
	{
	  public ISceneGraphEventsDisp_ActiveViewerChangedEventHandler m_ActiveViewerChangedDelegate;
	  public ISceneGraphEventsDisp_ViewerAddedEventHandler m_ViewerAddedDelegate;
	  public ISceneGraphEventsDisp_ViewerRemovedEventHandler m_ViewerRemovedDelegate;
	  public ISceneGraphEventsDisp_InteractionStoppedEventHandler m_InteractionStoppedDelegate;
	  public ISceneGraphEventsDisp_RecordingStartedEventHandler m_RecordingStartedDelegate;
	  public ISceneGraphEventsDisp_RecordingStoppedEventHandler m_RecordingStoppedDelegate;
	  public ISceneGraphEventsDisp_BeforeDrawEventHandler m_BeforeDrawDelegate;
	  public ISceneGraphEventsDisp_AfterDrawEventHandler m_AfterDrawDelegate;
	  /// <summary>
	  /// Set by the provider right after Advise and read back for Unadvise; it is zero until then.
	  /// </summary>
	  public int m_dwCookie;
	  public void ActiveViewerChanged(ISceneViewer A_1)
	  {
	    if (m_ActiveViewerChangedDelegate!=null)
	    {
	      m_ActiveViewerChangedDelegate(A_1);
	      return;
	    }
	  }
	  public void ViewerAdded(ISceneViewer A_1)
	  {
	    if (m_ViewerAddedDelegate!=null)
	    {
	      m_ViewerAddedDelegate(A_1);
	      return;
	    }
	  }
	  public void ViewerRemoved(ISceneViewer A_1)
	  {
	    if (m_ViewerRemovedDelegate!=null)
	    {
	      m_ViewerRemovedDelegate(A_1);
	      return;
	    }
	  }
	  public void InteractionStopped()
	  {
	    if (m_InteractionStoppedDelegate!=null)
	    {
	      m_InteractionStoppedDelegate();
	      return;
	    }
	  }
	  public void RecordingStarted(string A_1)
	  {
	    if (m_RecordingStartedDelegate!=null)
	    {
	      m_RecordingStartedDelegate(A_1);
	      return;
	    }
	  }
	  public void RecordingStopped()
	  {
	    if (m_RecordingStoppedDelegate!=null)
	    {
	      m_RecordingStoppedDelegate();
	      return;
	    }
	  }
	  /// <summary>
	  /// With no delegate this returns false, so an unhandled BeforeDraw always answers false to
	  /// the source.
	  /// </summary>
	  public bool BeforeDraw(ISceneViewer A_1)
	  {
	    if (m_BeforeDrawDelegate!=null)
	    {
	      return m_BeforeDrawDelegate(A_1);
	    }
	    return false;
	  }
	  public void AfterDraw(ISceneViewer A_1)
	  {
	    if (m_AfterDrawDelegate!=null)
	    {
	      m_AfterDrawDelegate(A_1);
	      return;
	    }
	  }
	  /// <summary>
	  /// Internal, so only this assembly creates sinks; every slot starts null and is filled by the
	  /// caller.
	  /// </summary>
	  internal ISceneGraphEventsDisp_SinkHelper()
	  {
	    m_dwCookie = 0;
	    m_ActiveViewerChangedDelegate = null;
	    m_ViewerAddedDelegate = null;
	    m_ViewerRemovedDelegate = null;
	    m_InteractionStoppedDelegate = null;
	    m_RecordingStartedDelegate = null;
	    m_RecordingStoppedDelegate = null;
	    m_BeforeDrawDelegate = null;
	    m_AfterDrawDelegate = null;
	  }
	}
}
