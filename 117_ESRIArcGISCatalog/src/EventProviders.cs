/*
 * Three event providers connect COM connection points on catalog and selection objects to .NET
 * event add and remove calls. Each provider holds a weak reference to the source object, and when
 * the first handler is added it looks up the connection point for one outgoing interface and
 * creates a list of sink helpers. Every add creates a new sink helper, advises it on the
 * connection point, stores the returned cookie and the single delegate in it, and appends it to
 * the list. Every remove finds the first helper whose matching delegate field equals the handler
 * and unadvises it by its cookie; when that was the last helper, it releases the connection point
 * and drops the list, so the next add starts over. All events of one provider share that list and
 * connection point, and add, remove and Dispose all lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Catalog
{
  
  /// <summary>
  /// Implements the explicit event-provider class for the dispatch interface IGxCatalogEventsDisp based on the connection point container mechanism.
  /// </summary>
  internal sealed class IGxCatalogEventsDisp_EventProvider: IGxCatalogEventsDisp_Event, IDisposable
  {
    /// <summary>
    /// Short weak reference (trackResurrection false) to the event source, so the provider does not
    /// keep the source alive; Init dereferences it only when a handler is added while
    /// m_ConnectionPoint is null.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Advised sink helpers, one per added handler across all five events; created in Init and set
    /// to null together with m_ConnectionPoint, so between calls both are null or both are set.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Connection point found on the source; null until the first add, and null again after the
    /// last handler is removed or Dispose runs.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Runs under the caller's lock, and only while m_ConnectionPoint is null. If the source has
    /// already been collected, Target is null and the call on it throws before any field changes.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      // Interface ID of the outgoing interface whose connection point is requested; the
      // Guid(byte[]) constructor takes exactly these 16 bytes.
      System.Guid aguid = new System.Guid(new byte[]{0x1,0xb4,0xbb,0xbd,0xb2,0xd0,0xd1,0x11,0xae,0xd9,0x8,0x0,0x9,0xec,0x73,0x4b});
      ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref aguid, out aConnectionPoint);
      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      // The list is created only after FindConnectionPoint has returned, which keeps the rule that
      // both fields are null or both are set.
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each call advises a fresh helper, even for a delegate that was already added, so adding the
    /// same handler twice makes two connections and needs two removes.
    /// </summary>
    public void add_OnRefreshAll(IGxCatalogEventsDisp_OnRefreshAllEventHandler A_1)
    {
      lock (this)
      {
        // Lazy setup: the first add, or the first add after the last removal, looks up the
        // connection point again.
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = new IGxCatalogEventsDisp_SinkHelper();
        int dwCookie = 0;
        // Advise hands the helper to the source as a sink and returns a cookie; the cookie is the
        // only way to undo this connection later, so it is kept on the helper.
        m_ConnectionPoint.Advise(aIGxCatalogEventsDisp_SinkHelper, out dwCookie);
        aIGxCatalogEventsDisp_SinkHelper.m_dwCookie= dwCookie;
        // Only this event's delegate field is set, which lets each remove method tell helpers for
        // different events apart in the shared list.
        aIGxCatalogEventsDisp_SinkHelper.m_OnRefreshAllDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEventsDisp_SinkHelper);
      }
    }

    /// <summary>
    /// Removes at most one helper per call: the first in add order whose OnRefreshAll delegate
    /// equals A_1 under delegate equality. A handler that was never added, or a call after Dispose,
    /// does nothing.
    /// </summary>
    public void remove_OnRefreshAll(IGxCatalogEventsDisp_OnRefreshAllEventHandler A_1)
    {
      lock (this)
      {
        // Null when nothing is subscribed, so removing from an idle provider is a no-op.
        if( m_aEventSinkHelpers!= null )
        {
          // nCount is read before any removal, so nCount==1 below means the list is now empty.
          // Example: with helpers [RefreshAll A, ObjectAdded B], removing B sees nCount 2 and
          // keeps the connection point; removing A afterwards sees nCount 1 and releases it.
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = (IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i];
            // The null check skips helpers made for other events, whose OnRefreshAll field this
            // class never set.
            if ((aIGxCatalogEventsDisp_SinkHelper.m_OnRefreshAllDelegate != null) && aIGxCatalogEventsDisp_SinkHelper.m_OnRefreshAllDelegate.Equals(A_1))
            {
              // Only one element is removed, and the break right after it keeps the loop from
              // reading past the shortened list.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEventsDisp_SinkHelper.m_dwCookie);
              if (nCount==1)
              {
                // No handler of any event is left, so the provider gives up its COM reference to
                // the connection point; a later add runs Init again.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Same steps as add_OnRefreshAll, except that the OnObjectAdded field of the new helper
    /// receives the handler.
    /// </summary>
    public void add_OnObjectAdded(IGxCatalogEventsDisp_OnObjectAddedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = new IGxCatalogEventsDisp_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEventsDisp_SinkHelper, out dwCookie);
        aIGxCatalogEventsDisp_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEventsDisp_SinkHelper.m_OnObjectAddedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEventsDisp_SinkHelper);
      }
    }

    /// <summary>
    /// Same search as remove_OnRefreshAll, keyed on the OnObjectAdded field; helpers for other
    /// events stay advised.
    /// </summary>
    public void remove_OnObjectAdded(IGxCatalogEventsDisp_OnObjectAddedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = (IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i];
            if ((aIGxCatalogEventsDisp_SinkHelper.m_OnObjectAddedDelegate != null) && aIGxCatalogEventsDisp_SinkHelper.m_OnObjectAddedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEventsDisp_SinkHelper.m_dwCookie);
              // The release happens only when no helper of any event remains, because all five
              // events share this connection point.
              if (nCount==1)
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
    }

    /// <summary>
    /// Each OnObjectDeleted handler gets its own helper and cookie, independent of handlers for
    /// other events.
    /// </summary>
    public void add_OnObjectDeleted(IGxCatalogEventsDisp_OnObjectDeletedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = new IGxCatalogEventsDisp_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEventsDisp_SinkHelper, out dwCookie);
        aIGxCatalogEventsDisp_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEventsDisp_SinkHelper.m_OnObjectDeletedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEventsDisp_SinkHelper);
      }
    }

    /// <summary>
    /// Matches on the OnObjectDeleted field only; a delegate added under another event is never
    /// found here, even if it is the same delegate.
    /// </summary>
    public void remove_OnObjectDeleted(IGxCatalogEventsDisp_OnObjectDeletedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = (IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i];
            if ((aIGxCatalogEventsDisp_SinkHelper.m_OnObjectDeletedDelegate != null) && aIGxCatalogEventsDisp_SinkHelper.m_OnObjectDeletedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEventsDisp_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// Lazily initializes the connection point like the other add methods, then records the
    /// OnObjectChanged handler on a new helper.
    /// </summary>
    public void add_OnObjectChanged(IGxCatalogEventsDisp_OnObjectChangedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = new IGxCatalogEventsDisp_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEventsDisp_SinkHelper, out dwCookie);
        aIGxCatalogEventsDisp_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEventsDisp_SinkHelper.m_OnObjectChangedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEventsDisp_SinkHelper);
      }
    }

    /// <summary>
    /// Removes the first helper whose OnObjectChanged delegate equals A_1, and tears down the
    /// connection point when the list empties.
    /// </summary>
    public void remove_OnObjectChanged(IGxCatalogEventsDisp_OnObjectChangedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = (IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i];
            if ((aIGxCatalogEventsDisp_SinkHelper.m_OnObjectChangedDelegate != null) && aIGxCatalogEventsDisp_SinkHelper.m_OnObjectChangedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEventsDisp_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// Last of the five add methods; it follows the same advise-then-store order.
    /// </summary>
    public void add_OnObjectRefreshed(IGxCatalogEventsDisp_OnObjectRefreshedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = new IGxCatalogEventsDisp_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEventsDisp_SinkHelper, out dwCookie);
        aIGxCatalogEventsDisp_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEventsDisp_SinkHelper.m_OnObjectRefreshedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEventsDisp_SinkHelper);
      }
    }

    /// <summary>
    /// Matching and teardown are the same as in the other remove methods, keyed on the
    /// OnObjectRefreshed field.
    /// </summary>
    public void remove_OnObjectRefreshed(IGxCatalogEventsDisp_OnObjectRefreshedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEventsDisp_SinkHelper aIGxCatalogEventsDisp_SinkHelper = (IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i];
            if ((aIGxCatalogEventsDisp_SinkHelper.m_OnObjectRefreshedDelegate != null) && aIGxCatalogEventsDisp_SinkHelper.m_OnObjectRefreshedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEventsDisp_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// Only stores the weak reference; the cast throws when A_1 does not implement
    /// IConnectionPointContainer, and no connection point is touched until a handler is added.
    /// </summary>
    public IGxCatalogEventsDisp_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
    }

    #region IDisposable Members

    /// <summary>
    /// Unadvises every remaining helper, releases the connection point and suppresses finalization.
    /// </summary>
    public void Dispose()
    {
      // Takes the same lock as add and remove, so Dispose cannot interleave with advising or
      // removing a helper.
      lock (this)
      {
        // Skipped when nothing is subscribed, so a second Dispose, or one after the last removal,
        // releases nothing.
        if (m_ConnectionPoint != null)
        {
          // Helpers are unadvised without being removed one by one; the whole list is dropped
          // afterwards.
          for (int i=0; i<m_aEventSinkHelpers.Count; i++)
            m_ConnectionPoint.Unadvise(((IGxCatalogEventsDisp_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie);
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Runs whether or not anything was released.
      System.GC.SuppressFinalize(this);
    }

    #endregion
  }
  /// <summary>
  /// Implements the explicit event-provider class for the dispatch interface IGxCatalogEvents based on the connection point container mechanism.
  /// </summary>
  internal sealed class IGxCatalogEvents_EventProvider: IGxCatalogEvents_Event, IDisposable
  {
    /// <summary>
    /// Weak reference to the source passed to the constructor; the provider never keeps the source
    /// alive through it.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Shared by all five add methods of this provider; each entry holds one cookie and one
    /// delegate.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Set by Init and cleared on the last removal or in Dispose, always together with
    /// m_aEventSinkHelpers.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy lookup as in IGxCatalogEventsDisp_EventProvider, but it requests the connection
    /// point for a different interface ID, so the two providers advise separate sinks on the same
    /// kind of source.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      System.Guid aguid = new System.Guid(new byte[]{0xf8,0xb3,0xbb,0xbd,0xb2,0xd0,0xd1,0x11,0xae,0xd9,0x8,0x0,0x9,0xec,0x73,0x4b});
      ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref aguid, out aConnectionPoint);
      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnRefreshAll(IGxCatalogEvents_OnRefreshAllEventHandler A_1)
    {
      lock (this)
      {
        // A null m_ConnectionPoint means no handlers are currently subscribed, so the connection
        // point is looked up afresh.
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = new IGxCatalogEvents_SinkHelper();
        int dwCookie = 0;
        // The cookie returned here is needed by both remove_OnRefreshAll and Dispose to unadvise
        // this helper.
        m_ConnectionPoint.Advise(aIGxCatalogEvents_SinkHelper, out dwCookie);
        aIGxCatalogEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEvents_SinkHelper.m_OnRefreshAllDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEvents_SinkHelper);
      }
    }

    public void remove_OnRefreshAll(IGxCatalogEvents_OnRefreshAllEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = (IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i];
            // Only helpers whose OnRefreshAll field holds an equal delegate match; helpers for
            // other events have this field unset.
            if ((aIGxCatalogEvents_SinkHelper.m_OnRefreshAllDelegate != null) && aIGxCatalogEvents_SinkHelper.m_OnRefreshAllDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEvents_SinkHelper.m_dwCookie);
              // nCount is the count before RemoveAt, so this branch runs when the removed helper
              // was the only one left.
              if (nCount==1)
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
    }

    /// <summary>
    /// The handler goes into a new helper advised on the shared connection point.
    /// </summary>
    public void add_OnObjectAdded(IGxCatalogEvents_OnObjectAddedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = new IGxCatalogEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEvents_SinkHelper, out dwCookie);
        aIGxCatalogEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEvents_SinkHelper.m_OnObjectAddedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEvents_SinkHelper);
      }
    }

    public void remove_OnObjectAdded(IGxCatalogEvents_OnObjectAddedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = (IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i];
            // The first matching OnObjectAdded helper in add order is removed; later duplicates
            // stay advised.
            if ((aIGxCatalogEvents_SinkHelper.m_OnObjectAddedDelegate != null) && aIGxCatalogEvents_SinkHelper.m_OnObjectAddedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEvents_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// A new helper and cookie are created per call, even for a handler already present.
    /// </summary>
    public void add_OnObjectDeleted(IGxCatalogEvents_OnObjectDeletedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = new IGxCatalogEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEvents_SinkHelper, out dwCookie);
        aIGxCatalogEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEvents_SinkHelper.m_OnObjectDeletedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEvents_SinkHelper);
      }
    }

    public void remove_OnObjectDeleted(IGxCatalogEvents_OnObjectDeletedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = (IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i];
            // Compares delegates with Equals, so a different delegate instance wrapping the same
            // method and target still matches.
            if ((aIGxCatalogEvents_SinkHelper.m_OnObjectDeletedDelegate != null) && aIGxCatalogEvents_SinkHelper.m_OnObjectDeletedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEvents_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// Follows the same advise-then-store order as the other add methods.
    /// </summary>
    public void add_OnObjectChanged(IGxCatalogEvents_OnObjectChangedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = new IGxCatalogEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEvents_SinkHelper, out dwCookie);
        aIGxCatalogEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEvents_SinkHelper.m_OnObjectChangedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEvents_SinkHelper);
      }
    }

    public void remove_OnObjectChanged(IGxCatalogEvents_OnObjectChangedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = (IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i];
            // The null check skips helpers registered for the other four events.
            if ((aIGxCatalogEvents_SinkHelper.m_OnObjectChangedDelegate != null) && aIGxCatalogEvents_SinkHelper.m_OnObjectChangedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEvents_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    /// <summary>
    /// Adding a handler after Dispose reinitializes the provider, because Dispose left
    /// m_ConnectionPoint null.
    /// </summary>
    public void add_OnObjectRefreshed(IGxCatalogEvents_OnObjectRefreshedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = new IGxCatalogEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(aIGxCatalogEvents_SinkHelper, out dwCookie);
        aIGxCatalogEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxCatalogEvents_SinkHelper.m_OnObjectRefreshedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxCatalogEvents_SinkHelper);
      }
    }

    public void remove_OnObjectRefreshed(IGxCatalogEvents_OnObjectRefreshedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxCatalogEvents_SinkHelper aIGxCatalogEvents_SinkHelper = (IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i];
            // Removing the last OnObjectRefreshed helper releases the connection point only when
            // no other event still has a helper.
            if ((aIGxCatalogEvents_SinkHelper.m_OnObjectRefreshedDelegate != null) && aIGxCatalogEvents_SinkHelper.m_OnObjectRefreshedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxCatalogEvents_SinkHelper.m_dwCookie);
              if (nCount==1)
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
    }

    public IGxCatalogEvents_EventProvider(object A_1)
    {
      // The cast throws for an object without IConnectionPointContainer; nothing else happens
      // until the first add.
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
    }

    #region IDisposable Members

    /// <summary>
    /// Unadvises every remaining helper and releases the connection point.
    /// </summary>
    public void Dispose()
    {
      lock (this)
      {
        // Leaves the provider unchanged when no handler is subscribed.
        if (m_ConnectionPoint != null)
        {
          for (int i=0; i<m_aEventSinkHelpers.Count; i++)
            m_ConnectionPoint.Unadvise(((IGxCatalogEvents_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie);
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Finalization is suppressed even when there was nothing to release.
      System.GC.SuppressFinalize(this);
    }

    #endregion
  }
  /// <summary>
  /// Implements the explicit event-provider class for the dispatch interface IGxSelectionEvents based on the connection point container mechanism.
  /// </summary>
  internal sealed class IGxSelectionEvents_EventProvider: IGxSelectionEvents_Event, IDisposable
  {
    /// <summary>
    /// Weak reference to the selection event source; Init fails if the source has been collected by
    /// the time a handler is added.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Every entry is a helper for the single OnSelectionChanged event, so the list length equals
    /// the number of advised handlers.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Non-null exactly while at least one handler is advised, or after Init has run and before the
    /// list empties.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the selection events interface and starts an empty helper
    /// list.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      System.Guid aguid = new System.Guid(new byte[]{0xf9,0xb3,0xbb,0xbd,0xb2,0xd0,0xd1,0x11,0xae,0xd9,0x8,0x0,0x9,0xec,0x73,0x4b});
      ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref aguid, out aConnectionPoint);
      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// A null handler is still advised, but the remove method skips helpers with a null field, so
    /// only Dispose unadvises that helper.
    /// </summary>
    public void add_OnSelectionChanged(IGxSelectionEvents_OnSelectionChangedEventHandler A_1)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IGxSelectionEvents_SinkHelper aIGxSelectionEvents_SinkHelper = new IGxSelectionEvents_SinkHelper();
        int dwCookie = 0;
        // The source calls the helper through this connection until Unadvise is given the stored
        // cookie.
        m_ConnectionPoint.Advise(aIGxSelectionEvents_SinkHelper, out dwCookie);
        aIGxSelectionEvents_SinkHelper.m_dwCookie= dwCookie;
        aIGxSelectionEvents_SinkHelper.m_OnSelectionChangedDelegate = A_1;
        m_aEventSinkHelpers.Add(aIGxSelectionEvents_SinkHelper);
      }
    }

    /// <summary>
    /// Removes one helper per call, the earliest one added with an equal delegate.
    /// </summary>
    public void remove_OnSelectionChanged(IGxSelectionEvents_OnSelectionChangedEventHandler A_1)
    {
      lock (this)
      {
        if( m_aEventSinkHelpers!= null )
        {
          // Read before RemoveAt, so nCount==1 marks the removal of the last advised handler.
          int nCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<nCount; i++)
          {
            IGxSelectionEvents_SinkHelper aIGxSelectionEvents_SinkHelper = (IGxSelectionEvents_SinkHelper) m_aEventSinkHelpers[i];
            if ((aIGxSelectionEvents_SinkHelper.m_OnSelectionChangedDelegate != null) && aIGxSelectionEvents_SinkHelper.m_OnSelectionChangedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(aIGxSelectionEvents_SinkHelper.m_dwCookie);
              // When the list is now empty, the connection point reference is released and both
              // fields return to null.
              if (nCount==1)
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
    }

    /// <summary>
    /// Only records the source; the connection point is looked up by the first
    /// add_OnSelectionChanged.
    /// </summary>
    public IGxSelectionEvents_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
    }

    #region IDisposable Members

    /// <summary>
    /// Unadvises every remaining subscription, releases the connection point and suppresses finalization.
    /// </summary>
    public void Dispose()
    {
      lock (this)
      {
        // After every handler has been removed this is null, and Dispose does nothing beyond
        // suppressing finalization.
        if (m_ConnectionPoint != null)
        {
          for (int i=0; i<m_aEventSinkHelpers.Count; i++)
            m_ConnectionPoint.Unadvise(((IGxSelectionEvents_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie);
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Called outside the lock, after the state has been cleared.
      System.GC.SuppressFinalize(this);
    }

    #endregion
  }
}
