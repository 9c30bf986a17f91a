/*
 * Connects three COM schema events of a source object, OnAddField, OnDeleteField and
 * OnBehaviorChanged, to .NET delegates through one shared connection point. Whichever add runs
 * first calls Init to find that connection point. Every add then advises a new sink helper, which
 * carries only its own event's delegate plus the Advise cookie, and puts it in one list shared by
 * all three events. Each remove scans that list for a helper whose field for its event equals the
 * handler, unadvises it, and releases the connection point once the list held only that helper.
 * All adds and removes lock the same object.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
internal sealed partial class IObjectClassSchemaEvents_EventProvider : System.IDisposable
{
  //*****************************************************************
  // Note: This class provides connection point services for the ESRI.ArcGIS.Carto.IObjectClassSchemaEvents_Event interface.
  // Contains events to notify clients about changes to an ObjectClass's schema.
  // See http://msdn.microsoft.com/en-us/library/ms680218.aspx for more information about connection point architecture.
  //*****************************************************************
  private void Init()
  {
    IConnectionPoint pConnectionPoint = null;
    // These 16 bytes give the ID of the source interface holding all three events; since they
    // share it, one Init serves every add method.
    Guid guid = new Guid(new byte[] { 27, 145, 232, 241, 197, 107, 211, 17, 160, 33, 0, 192, 79, 107, 223, 14 });
    ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
    m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  public void add_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1)
  {
    lock (this)
    {
      // Any of the three add methods may trigger Init, depending on which runs first.
      if (m_ConnectionPoint == null)
        Init();

      IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = new IObjectClassSchemaEvents_SinkHelper();
      int pdwCookie = 0;
      m_ConnectionPoint.Advise(objectClassSchemaEvents_SinkHelper, out pdwCookie);
      objectClassSchemaEvents_SinkHelper.m_dwCookie = pdwCookie;
      // Only the OnAddField field is set, so the other remove methods pass over this helper.
      objectClassSchemaEvents_SinkHelper.m_OnAddFieldDelegate = A_1;
      m_aEventSinkHelpers.Add(objectClassSchemaEvents_SinkHelper);
    }
  }

  public void remove_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          // The list mixes helpers of all three events; the cast works for each since they share
          // one helper type.
          IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = (IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          // Helpers added for the other two events have a null field here and are skipped.
          if (objectClassSchemaEvents_SinkHelper.m_OnAddFieldDelegate != null)
          {
            if (objectClassSchemaEvents_SinkHelper.m_OnAddFieldDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(objectClassSchemaEvents_SinkHelper.m_dwCookie);

              // The count covers helpers of all events: with one OnAddField and one OnDeleteField
              // handler, removing OnAddField sees 2 and keeps the connection point, and removing
              // OnDeleteField afterward sees 1 and releases it.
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

  public void add_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1)
  {
    lock (this)
    {
      if (m_ConnectionPoint == null)
        Init();

      IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = new IObjectClassSchemaEvents_SinkHelper();
      int pdwCookie = 0;
      m_ConnectionPoint.Advise(objectClassSchemaEvents_SinkHelper, out pdwCookie);
      objectClassSchemaEvents_SinkHelper.m_dwCookie = pdwCookie;
      // Same helper type as the other events, but only the delete delegate is set.
      objectClassSchemaEvents_SinkHelper.m_OnDeleteFieldDelegate = A_1;
      m_aEventSinkHelpers.Add(objectClassSchemaEvents_SinkHelper);
    }
  }

  public void remove_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = (IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          if (objectClassSchemaEvents_SinkHelper.m_OnDeleteFieldDelegate != null)
          {
            // A handler added twice has two helpers; one remove call drops only the first, leaving
            // the other advised.
            if (objectClassSchemaEvents_SinkHelper.m_OnDeleteFieldDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(objectClassSchemaEvents_SinkHelper.m_dwCookie);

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

  public void add_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_ConnectionPoint == null)
        Init();

      IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = new IObjectClassSchemaEvents_SinkHelper();
      int pdwCookie = 0;
      m_ConnectionPoint.Advise(objectClassSchemaEvents_SinkHelper, out pdwCookie);
      objectClassSchemaEvents_SinkHelper.m_dwCookie = pdwCookie;
      // Each add advises separately, so the source sees one sink per subscription even though all
      // share one connection point.
      objectClassSchemaEvents_SinkHelper.m_OnBehaviorChangedDelegate = A_1;
      m_aEventSinkHelpers.Add(objectClassSchemaEvents_SinkHelper);
    }
  }

  public void remove_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1)
  {
    lock (this)
    {
      if (m_aEventSinkHelpers != null)
      {
        int iCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < iCount; i++)
        {
          IObjectClassSchemaEvents_SinkHelper objectClassSchemaEvents_SinkHelper = (IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[i]);

          if (objectClassSchemaEvents_SinkHelper.m_OnBehaviorChangedDelegate != null)
          {
            if (objectClassSchemaEvents_SinkHelper.m_OnBehaviorChangedDelegate.Equals(A_1) == true)
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(objectClassSchemaEvents_SinkHelper.m_dwCookie);

              // After the release both fields become null, so the next add of any of the three
              // events reruns Init.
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
  
  public IObjectClassSchemaEvents_EventProvider(object A_1)
  {
    // Kept weakly; if the source is collected, Target is null in Init and the lookup fails with a
    // NullReferenceException.
    m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
  }

  public void Dispose()
  {
    Finalize();
    System.GC.SuppressFinalize(this);
  }
}
}
