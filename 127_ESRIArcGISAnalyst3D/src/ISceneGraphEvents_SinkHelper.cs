/*
 * Implements the ISceneGraphEvents interface as a COM sink that forwards each incoming call to the
 * delegate stored for that event. A method whose delegate field is null does nothing, so a helper
 * acts only on the events whose slots have been filled. BeforeDraw passes the delegate's bool back
 * to the caller, or false when no delegate is set. The public cookie field starts at zero and is
 * available to whatever code connects the sink.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// ClassInterface None means COM sees only the ISceneGraphEvents methods implemented here.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISceneGraphEvents_SinkHelper : ISceneGraphEvents
	{
	  public ISceneGraphEvents_ActiveViewerChangedEventHandler m_ActiveViewerChangedDelegate;
	  public ISceneGraphEvents_ViewerAddedEventHandler m_ViewerAddedDelegate;
	  public ISceneGraphEvents_ViewerRemovedEventHandler m_ViewerRemovedDelegate;
	  public ISceneGraphEvents_InteractionStoppedEventHandler m_InteractionStoppedDelegate;
	  public ISceneGraphEvents_RecordingStartedEventHandler m_RecordingStartedDelegate;
	  public ISceneGraphEvents_RecordingStoppedEventHandler m_RecordingStoppedDelegate;
	  public ISceneGraphEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
	  public ISceneGraphEvents_AfterDrawEventHandler m_AfterDrawDelegate;
	  /// <summary>
	  /// Starts at zero; it is meant to hold the connection cookie that identifies this sink's
	  /// connection.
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
	  /// Returns false when no delegate is set; otherwise it returns whatever the delegate returns.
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
	  /// Internal constructor; it leaves all delegate slots null and the cookie at zero until the
	  /// creator fills them.
	  /// </summary>
	  internal ISceneGraphEvents_SinkHelper()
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
