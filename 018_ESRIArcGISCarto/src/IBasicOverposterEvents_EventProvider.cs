/*
 * Connects .NET handlers of the Label event to a COM source through its connection point. The
 * first add_Label calls Init to look up the connection point, and each add advises a new sink
 * helper and keeps its cookie. remove_Label unadvises the matching helper and, when it was the
 * last one, releases the connection point so a later add starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
internal sealed partial class IBasicOverposterEvents_EventProvider : System.IDisposable
{
  //*****************************************************************
  // Note: This class provides connection point services for the ESRI.ArcGIS.Carto.IBasicOverposterEvents_Event interface.
  // IBasicOverposterEvents_Event provides events for the BasicOverposter.
  // See http://msdn.microsoft.com/en-us/library/ms680218.aspx for more information about connection point architecture.
  //*****************************************************************
  private void Init()
  {
    IConnectionPoint pConnectionPoint = null;
    Guid guid = new Guid(new byte[] { 97, 24, 84, 196, 79, 90, 210, 17, 162, 192, 8, 0, 9, 182, 242, 43 });
    ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
    m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  public void add_Label(IBasicOverposterEvents_LabelEventHandler A_1)
  {
    lock (this)
    {
      // Null before the first subscription and again after the last removal, which is why the
      // lookup can run more than once.
      if (m_ConnectionPoint == null)
        Init();

      IBasicOverposterEvents_SinkHelper basicOverposterEvents_SinkHelper = new IBasicOverposterEvents_SinkHelper();
      int pdwCookie = 0;
      // Each call advises its own helper, so adding one handler twice gives two sinks and two
      // calls per event.
      m_ConnectionPoint.Advise(basicOverposterEvents_SinkHelper, out pdwCookie);
      basicOverposterEvents_SinkHelper.m_dwCookie = pdwCookie;
      basicOverposterEvents_SinkHelper.m_LabelDelegate = A_1;
      m_aEventSinkHelpers.Add(basicOverposterEvents_SinkHelper);
    }
  }

  public void remove_Label(IBasicOverposterEvents_LabelEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          IBasicOverposterEvents_SinkHelper basicOverposterEvents_SinkHelper = (IBasicOverposterEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          if (basicOverposterEvents_SinkHelper.m_LabelDelegate != null)
          {
            if (basicOverposterEvents_SinkHelper.m_LabelDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(basicOverposterEvents_SinkHelper.m_dwCookie);

              // iCount was read before RemoveAt, so 1 means this helper was the only one; with two
              // helpers, removing one leaves the connection point in place.
              if (iCount == 1)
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
  }
  
  public IBasicOverposterEvents_EventProvider(object A_1)
  {
    // Holding the source weakly keeps the provider from keeping it alive.
    m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
  }

  public void Dispose()
  {
    Finalize();
    System.GC.SuppressFinalize(this);
  }
}
}
