/*
 * Turns .NET subscriptions to the OnIntersect event into COM connection-point advisories on a
 * source container that is held only by weak reference. The first add looks up the connection
 * point lazily. Each add then advises a fresh sink helper, stores the returned cookie and the
 * delegate on it, and keeps the helper in a list. Remove finds the matching helper and unadvises
 * its cookie. Once the last helper is gone, remove releases the connection point, so a later add
 * starts over.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   
  using System;
  using System.Runtime.InteropServices.ComTypes;
  using System.Collections;
  using System.Runtime.InteropServices;

  // *************** class ISurfaceIntersectionEvents_EventProvider Implementation ************************

  [ClassInterface(ClassInterfaceType.None)]
  internal sealed partial class ISurfaceIntersectionEvents_EventProvider : ISurfaceIntersectionEvents_Event,IDisposable
  {                
    /// <summary>
    /// Held weakly so that this provider does not keep the event source alive. Init reads Target,
    /// so the source must still be reachable when Init runs.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer = null;
    private ArrayList m_aEventSinkHelpers = null;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
         
    private void Init()
    {
                  
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint=null;    
      Guid guid = new Guid(new byte[] { 0x74,0x48,0xce,0x63,0x1c,0xb3,0xd3,0x48,0xba,0x60,0x5d,0x1b,0x74,0xa6,0x3c,0xeb });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();            
    }
    
    public void add_OnIntersect( ISurfaceIntersectionEvents_OnIntersectEventHandler A_1)
    {      
      lock(this)
      {          
        if (m_ConnectionPoint == null)
          Init();
        ISurfaceIntersectionEvents_SinkHelper sinkHelper = new ISurfaceIntersectionEvents_SinkHelper();
        int dwCookie = 0;
        // Each handler gets its own sink and cookie, so adding the same delegate twice creates two
        // advisories that need two removals.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnIntersectDelegate = A_1;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      
    }
              
    public void remove_OnIntersect( ISurfaceIntersectionEvents_OnIntersectEventHandler A_1)
    {      
      lock(this)
      {        
        if ( m_aEventSinkHelpers != null)
        {
          int _Count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < _Count; i++)
          {
            ISurfaceIntersectionEvents_SinkHelper sinkHelper = (ISurfaceIntersectionEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_OnIntersectDelegate != null && sinkHelper.m_OnIntersectDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // _Count was read before RemoveAt, so a value of 1 means the list is now empty. For
              // example, with two handlers subscribed, only the second removal releases the
              // connection point.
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
      
    public ISurfaceIntersectionEvents_EventProvider(object Container)
    {                  
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Container, false);
    }        
    
    public void Dispose()
    {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
   
  }     
   
}
