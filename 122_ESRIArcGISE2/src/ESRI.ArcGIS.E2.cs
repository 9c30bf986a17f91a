/*
 * Adapts two outgoing COM event interfaces into ordinary .NET events, with one provider class per
 * interface, each built around a COM connection-point container. The first add on any event asks
 * the container for the matching connection point. Every later add creates a new sink helper,
 * advises it to that connection point, and keeps the returned cookie on the helper. A remove finds
 * the first helper whose delegate for that event equals the one given, unadvises it, and releases
 * the connection point once the list is empty, so a later add connects again. All add and remove
 * accessors lock the provider instance, so subscriptions across all of its events are serialized.
 */
namespace ESRI.ArcGIS.E2
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;

  [ComVisibleAttribute(false)]
  internal sealed partial class IE2Events_EventProvider : IE2Events_Event, //Implement the specific
    //[event]Handler interface, e.g, MyEvents_Event:
    IDisposable
  {
    /// <summary>
    /// Set only by the constructor and read only by Init to look up the connection point.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add, across every event of this provider. It is null
    /// before the first add and again after the last helper is removed.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// A null value means no connection is held. Each add accessor checks it to decide whether Init
    /// must run first.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Finds the connection point for one fixed outgoing interface and starts an empty helper list.
    /// It is called only from add accessors while m_ConnectionPoint is null, so it runs again after
    /// a full release.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The Guid(byte[]) constructor reads the first three fields in little-endian order, so these
      // bytes do not follow the order of the usual hyphenated text form.
      System.Guid IID_IE2EventsCOM = new System.Guid(new byte[] { 0xcb, 0xaf, 0x34, 0xb7, 0x21, 0x4c, 0xa7, 0x45, 0x84, 0xa6, 0xca, 0xa9, 0x57, 0x40, 0xd9, 0x88 });
      // This interop signature turns a failing HRESULT into an exception. If that happens,
      // m_ConnectionPoint stays null, no list is created, and the finally block in the calling add
      // still releases the lock.
      m_ConnectionPointContainer.FindConnectionPoint(ref IID_IE2EventsCOM, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      // Creating the list here ties its life to the connection point, which the remove accessors
      // rely on when they null both together.
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each subscription gets its own sink helper and its own Advise call rather than sharing one
    /// COM sink.
    /// </summary>
    public event IE2Events_OnDocumentOpenEventHandler OnDocumentOpen
    {
      add
      {
        // The lock is the provider instance itself, so this accessor also excludes every other
        // event's add and remove on the same object.
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          // The helper's other delegate fields stay null, so remove accessors for other events
          // never match it.
          IE2Events_SinkHelper sinkHelper = new IE2Events_SinkHelper();
          int dwCookie = 0;
          // The cookie returned here is the only handle Unadvise accepts, so it must be kept for
          // the remove path.
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnDocumentOpenDelegate = value;
          // A delegate added twice produces two helpers and two advisories, and each must be
          // removed separately.
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          // Null means nothing is subscribed, either never or since the last release, so a remove
          // then does nothing.
          if (m_aEventSinkHelpers != null)
          {
            // Captured before any removal, so a value of 1 means the list will be empty after this
            // removal.
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2Events_SinkHelper sinkHelper = (IE2Events_SinkHelper)m_aEventSinkHelpers[index];
              // Delegate equality compares target and method, so a newly built delegate for the
              // same method on the same object matches. Example: adding h twice gives helpers [h1,
              // h2], and one remove of h drops only h1.
              if ((sinkHelper.m_OnDocumentOpenDelegate != null) && sinkHelper.m_OnDocumentOpenDelegate.Equals(value))
              {
                // The loop breaks right after this, so the index shift caused by RemoveAt never
                // affects later iterations.
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Example: with list [A], helperCount is 1, so removing A leaves it empty. The
                // connection point is released, and both fields are nulled so the next add calls
                // Init again.
                if (helperCount == 1)
                {
                  // Decrements the runtime-callable wrapper's reference count on the connection
                  // point before the field is dropped.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Same pattern as OnDocumentOpen; only the delegate field on the helper differs.
    /// </summary>
    public event IE2Events_OnDocumentCloseEventHandler OnDocumentClose
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2Events_SinkHelper sinkHelper = new IE2Events_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          // The helper's other delegate fields stay null, so it is invisible to remove accessors
          // for other events.
          sinkHelper.m_OnDocumentCloseDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2Events_SinkHelper sinkHelper = (IE2Events_SinkHelper)m_aEventSinkHelpers[index];
              // The null check is needed because helpers added for other events share this list
              // with this field unset.
              if ((sinkHelper.m_OnDocumentCloseDelegate != null) && sinkHelper.m_OnDocumentCloseDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // The last remaining helper for any event triggers the release, whichever event it
                // belonged to.
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Each add advises a separate helper, and each remove unadvises only the first matching one.
    /// </summary>
    public event IE2Events_OnViewChangedEventHandler OnViewChanged
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2Events_SinkHelper sinkHelper = new IE2Events_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          // Only the view-changed delegate is set; the helper's other fields remain null.
          sinkHelper.m_OnViewChangedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2Events_SinkHelper sinkHelper = (IE2Events_SinkHelper)m_aEventSinkHelpers[index];
              // Removing a delegate that was never added leaves the list and the connection
              // unchanged.
              if ((sinkHelper.m_OnViewChangedDelegate != null) && sinkHelper.m_OnViewChangedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Same lazy-connect and per-subscriber helper scheme as the other events of this provider.
    /// </summary>
    public event IE2Events_OnSkinChangedEventHandler OnSkinChanged
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2Events_SinkHelper sinkHelper = new IE2Events_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          // A delegate added here under OnSkinChanged can only be removed through OnSkinChanged.
          sinkHelper.m_OnSkinChangedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2Events_SinkHelper sinkHelper = (IE2Events_SinkHelper)m_aEventSinkHelpers[index];
              if ((sinkHelper.m_OnSkinChangedDelegate != null) && sinkHelper.m_OnSkinChangedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Example: with helpers [A, B], removing B sees helperCount 2, so the connection
                // stays open for A.
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }

    /// <summary>
    /// Only casts and stores the container; no COM call happens until the first add. The cast
    /// throws InvalidCastException if the object does not implement IConnectionPointContainer.
    /// </summary>
    public IE2Events_EventProvider(object connectionPointContainer)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
    }

    /// <summary>
    /// Runs the class's Finalize method directly, then stops the runtime from finalizing this
    /// instance again.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
  }

  [ComVisibleAttribute(false)]
  internal sealed partial class IE2ViewEvents_EventProvider : IE2ViewEvents_Event, //Implement the specific
    //[event]Handler interface, e.g, MyEvents_Event:
    IDisposable
  {
    /// <summary>
    /// Read only by Init; set once by the constructor.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink helper per add across all six view events; null whenever no connection is held.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null doubles as the not-yet-connected flag checked by every add accessor.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lookup as the other provider but for a different outgoing interface. It runs on the
    /// first add and again on any add after a full release.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // Built with the byte-array Guid constructor, so the first three fields are little-endian
      // here.
      System.Guid IID_IE2EventsCOM2 = new System.Guid(new byte[] { 0x14, 0x95, 0x9a, 0x23, 0x24, 0xdf, 0xb0, 0x41, 0xb9, 0xf8, 0xea, 0xc3, 0x23, 0xbd, 0x21, 0xb3 });
      // A failed lookup throws and leaves m_ConnectionPoint null, so the next add tries Init
      // again.
      m_ConnectionPointContainer.FindConnectionPoint(ref IID_IE2EventsCOM2, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each subscription is its own COM advisory with its own cookie.
    /// </summary>
    public event IE2ViewEvents_OnLayerAddedEventHandler OnLayerAdded
    {
      add
      {
        // The lock on the instance serializes this add with all other add and remove calls on this
        // provider.
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          // The cookie comes back from the source and is stored so remove can unadvise exactly
          // this helper.
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnLayerAddedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          // A remove before any add, or after the connection was released, falls through without
          // work.
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              // Only helpers created by OnLayerAdded have this field set; the rest are skipped by
              // the null check.
              if ((sinkHelper.m_OnLayerAddedDelegate != null) && sinkHelper.m_OnLayerAddedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Released only when this removal empties the list; otherwise other subscribers
                // keep the connection.
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Follows the same add and remove sequence as OnLayerAdded, keyed on its own delegate field.
    /// </summary>
    public event IE2ViewEvents_OnLayerDeletedEventHandler OnLayerDeleted
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          // The helper is advised before its delegate is stored, all while the instance lock is
          // held.
          sinkHelper.m_OnLayerDeletedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              // Matching uses delegate equality, so the first equal subscription is the one
              // removed.
              if ((sinkHelper.m_OnLayerDeletedDelegate != null) && sinkHelper.m_OnLayerDeletedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Same lazy connection and per-subscriber advisory as the other view events.
    /// </summary>
    public event IE2ViewEvents_OnLayerReorderedEventHandler OnLayerReordered
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnLayerReorderedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              if ((sinkHelper.m_OnLayerReorderedDelegate != null) && sinkHelper.m_OnLayerReorderedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Example: with helpers [X, Y, Z], removing Y sees helperCount 3, leaving [X, Z]
                // and the connection open.
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Selection-change subscribers each hold a separate cookie, added and removed like the other
    /// view events.
    /// </summary>
    public event IE2ViewEvents_OnSelectionChangedEventHandler OnSelectionChanged
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnSelectionChangedDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              // The loop stops at the first match, so duplicate subscriptions need one remove
              // each.
              if ((sinkHelper.m_OnSelectionChangedDelegate != null) && sinkHelper.m_OnSelectionChangedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Start-draw subscriptions follow the shared helper list and the instance lock.
    /// </summary>
    public event IE2ViewEvents_OnStartDrawEventHandler OnStartDraw
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnStartDrawDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              if ((sinkHelper.m_OnStartDrawDelegate != null) && sinkHelper.m_OnStartDrawDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Emptying the list through any view event releases the shared connection point
                // for all six.
                if (helperCount == 1)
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
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Finish-draw uses the same sequence: lazy Init, Advise, store the cookie, add the helper.
    /// </summary>
    public event IE2ViewEvents_OnFinishDrawEventHandler OnFinishDraw
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
          {
            Init();
          }
          IE2ViewEvents_SinkHelper sinkHelper = new IE2ViewEvents_SinkHelper();
          int dwCookie = 0;
          m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
          sinkHelper.m_dwCookie = dwCookie;
          sinkHelper.m_OnFinishDrawDelegate = value;
          m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int helperCount = m_aEventSinkHelpers.Count;
            for (int index = 0; index < helperCount; index++)
            {
              IE2ViewEvents_SinkHelper sinkHelper = (IE2ViewEvents_SinkHelper)m_aEventSinkHelpers[index];
              // The null check skips helpers that belong to other view events in the shared list.
              if ((sinkHelper.m_OnFinishDrawDelegate != null) && sinkHelper.m_OnFinishDrawDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (helperCount == 1)
                {
                  // After release, both fields are null again, so the next add on any view event
                  // calls Init.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }

    /// <summary>
    /// Stores the container without touching COM; the first add performs the lookup.
    /// </summary>
    public IE2ViewEvents_EventProvider(object connectionPointContainer)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
    }

    /// <summary>
    /// Calls the class's Finalize method directly and then suppresses runtime finalization for this
    /// instance.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
}
