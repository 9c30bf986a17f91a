/*
 * Adapts the COM VisibilityChanged event of the source object to .NET delegates by pairing each
 * subscribed handler with its own advised sink helper. Init finds the connection point the first
 * time a handler is added. Removal unadvises the helper whose delegate equals the handler and,
 * when it was the last, releases the connection point and clears the list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
internal sealed partial class ILayerEvents_EventProvider : System.IDisposable
{
  //*****************************************************************
  // Note: This class provides connection point services for the ESRI.ArcGIS.Carto.ILayerEvents_Event interface.
  // See http://msdn.microsoft.com/en-us/library/ms680218.aspx for more information about connection point architecture.
  //*****************************************************************
  private void Init()
  {
    IConnectionPoint pConnectionPoint = null;
    // The event interface ID, built from 16 bytes, that selects the connection point.
    Guid guid = new Guid(new byte[] { 178, 38, 164, 189, 146, 166, 210, 17, 163, 0, 8, 0, 9, 182, 242, 43 });
    ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
    m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  public void add_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_ConnectionPoint == null)
        Init();

      ILayerEvents_SinkHelper layerEvents_SinkHelper = new ILayerEvents_SinkHelper();
      int pdwCookie = 0;
      // Advise happens before the helper joins the list, so a failed Advise leaves the list
      // unchanged.
      m_ConnectionPoint.Advise(layerEvents_SinkHelper, out pdwCookie);
      layerEvents_SinkHelper.m_dwCookie = pdwCookie;
      layerEvents_SinkHelper.m_VisibilityChangedDelegate = A_1;
      m_aEventSinkHelpers.Add(layerEvents_SinkHelper);
    }
  }

  public void remove_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          ILayerEvents_SinkHelper layerEvents_SinkHelper = (ILayerEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          // Helpers without a delegate are skipped, and a null argument matches nothing, so
          // removing null does nothing.
          if (layerEvents_SinkHelper.m_VisibilityChangedDelegate != null)
          {
            if (layerEvents_SinkHelper.m_VisibilityChangedDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(layerEvents_SinkHelper.m_dwCookie);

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
  
  public ILayerEvents_EventProvider(object A_1)
  {
    m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
  }

  public void Dispose()
  {
    // Calls Finalize and then tells the runtime not to run this object's finalizer later.
    Finalize();
    System.GC.SuppressFinalize(this);
  }
}
}
