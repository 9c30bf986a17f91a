/*
 * Relays the COM DefinitionExpressionChanged event to .NET delegates. The provider holds its
 * source through a weak reference and finds the connection point lazily in Init, on the first add.
 * Every add advises a separate sink helper and records the cookie that remove later passes to
 * Unadvise. The helper list and connection point are set together in Init and cleared together
 * when the last helper goes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
internal sealed partial class IDefinitionExpressionEvents_EventProvider : System.IDisposable
{
  //*****************************************************************
  // Note: This class provides connection point services for the ESRI.ArcGIS.Carto.IDefinitionExpressionEvents_Event interface.
  // ESRI.ArcGIS.Carto.IDefinitionExpressionEvents_Event passes information when a DefinitionExpression changes.
  // See http://msdn.microsoft.com/en-us/library/ms680218.aspx for more information about connection point architecture.
  //*****************************************************************
  private void Init()
  {
    IConnectionPoint pConnectionPoint = null;
    // Builds the event interface's ID from these 16 bytes; FindConnectionPoint needs the source to
    // still be alive, since the weak reference's Target is null once it is collected.
    Guid guid = new Guid(new byte[] { 44, 209, 198, 120, 78, 99, 94, 73, 134, 181, 23, 165, 216, 159, 176, 106 });
    ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
    m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  public void add_DefinitionExpressionChanged(IDefinitionExpressionEvents_DefinitionExpressionChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_ConnectionPoint == null)
        Init();

      IDefinitionExpressionEvents_SinkHelper definitionExpressionEvents_SinkHelper = new IDefinitionExpressionEvents_SinkHelper();
      int pdwCookie = 0;
      // The cookie returned by Advise is the only key Unadvise accepts, so it is stored on the
      // helper.
      m_ConnectionPoint.Advise(definitionExpressionEvents_SinkHelper, out pdwCookie);
      definitionExpressionEvents_SinkHelper.m_dwCookie = pdwCookie;
      definitionExpressionEvents_SinkHelper.m_DefinitionExpressionChangedDelegate = A_1;
      m_aEventSinkHelpers.Add(definitionExpressionEvents_SinkHelper);
    }
  }

  public void remove_DefinitionExpressionChanged(IDefinitionExpressionEvents_DefinitionExpressionChangedEventHandler A_1)
  {
    lock (this)
    {
      // Null when nothing is subscribed, so removing in that state does nothing.
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          IDefinitionExpressionEvents_SinkHelper definitionExpressionEvents_SinkHelper = (IDefinitionExpressionEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          if (definitionExpressionEvents_SinkHelper.m_DefinitionExpressionChangedDelegate != null)
          {
            // Delegate equality compares target and method, so a new delegate over the same method
            // and object matches; only the first match is removed.
            if (definitionExpressionEvents_SinkHelper.m_DefinitionExpressionChangedDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(definitionExpressionEvents_SinkHelper.m_dwCookie);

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
  
  public IDefinitionExpressionEvents_EventProvider(object A_1)
  {
    m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
  }

  public void Dispose()
  {
    Finalize();
    System.GC.SuppressFinalize(this);
  }
}
}
