/*
 * Lets .NET code subscribe to a COM source's FeatureLayerSelectionChanged event through its
 * connection point. Subscribing looks up the connection point on first use, advises a new sink
 * helper and appends it to a list. Unsubscribing searches that list for an equal delegate,
 * unadvises by the stored cookie and frees the connection point when the list held only that
 * helper. A lock on the provider serializes the two paths.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
internal sealed partial class IFeatureLayerSelectionEvents_EventProvider : System.IDisposable
{
  //*****************************************************************
  // Note: This class provides connection point services for the ESRI.ArcGIS.Carto.IFeatureLayerSelectionEvents_Event interface.
  // See http://msdn.microsoft.com/en-us/library/ms680218.aspx for more information about connection point architecture.
  //*****************************************************************
  private void Init()
  {
    IConnectionPoint pConnectionPoint = null;
    // Sixteen bytes making up the event interface's ID passed to FindConnectionPoint.
    Guid guid = new Guid(new byte[] { 190, 23, 118, 185, 82, 90, 211, 17, 159, 108, 0, 192, 79, 107, 200, 134 });
    ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
    m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  public void add_FeatureLayerSelectionChanged(IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler A_1)
  {
    lock (this)
    {
      // True on the first subscription and after the last unsubscribe has reset the fields.
      if (m_ConnectionPoint == null)
        Init();

      IFeatureLayerSelectionEvents_SinkHelper featureLayerSelectionEvents_SinkHelper = new IFeatureLayerSelectionEvents_SinkHelper();
      int pdwCookie = 0;
      m_ConnectionPoint.Advise(featureLayerSelectionEvents_SinkHelper, out pdwCookie);
      featureLayerSelectionEvents_SinkHelper.m_dwCookie = pdwCookie;
      featureLayerSelectionEvents_SinkHelper.m_FeatureLayerSelectionChangedDelegate = A_1;
      m_aEventSinkHelpers.Add(featureLayerSelectionEvents_SinkHelper);
    }
  }

  public void remove_FeatureLayerSelectionChanged(IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          IFeatureLayerSelectionEvents_SinkHelper featureLayerSelectionEvents_SinkHelper = (IFeatureLayerSelectionEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          if (featureLayerSelectionEvents_SinkHelper.m_FeatureLayerSelectionChangedDelegate != null)
          {
            if (featureLayerSelectionEvents_SinkHelper.m_FeatureLayerSelectionChangedDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(featureLayerSelectionEvents_SinkHelper.m_dwCookie);

              if (iCount == 1)
              {
                // Decrements the runtime callable wrapper's reference count so the COM connection
                // point is not kept until collection.
                Marshal.ReleaseComObject(m_ConnectionPoint);

                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // The break right after removal matters: iCount is not updated, so going on would
              // read past the shortened list.
              break;
            }
          }
        }
      }
    }
  }
  
  public IFeatureLayerSelectionEvents_EventProvider(object A_1)
  {
    // The cast throws InvalidCastException if the argument is not a connection point container;
    // the reference is weak, so the source can be collected while the provider lives.
    m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
  }

  public void Dispose()
  {
    Finalize();
    System.GC.SuppressFinalize(this);
  }
}
}
