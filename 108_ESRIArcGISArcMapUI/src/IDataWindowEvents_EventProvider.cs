/*
 * Connects handlers for the ShowWindow, HideWindow and DestroyWindow events to a COM connection
 * point on the object passed to the constructor. Each add call takes a lock on the provider and
 * looks up the connection point if none is held yet. It then advises a new sink helper that
 * carries just that one delegate and keeps the helper with its cookie in a shared list. Each
 * remove call finds the first helper whose delegate of that kind equals the argument, drops it and
 * unadvises its cookie. If that helper was the last entry, the connection point is released and
 * both fields return to null, so the next add looks the connection point up again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.ArcMapUI
{
  internal sealed partial class IDataWindowEvents_EventProvider : IDataWindowEvents_Event, IDisposable
  {
    /// <summary>
    /// Holds the sink helpers that are currently advised, one per subscribed delegate of any of the
    /// three kinds. It is null until the first add and becomes null again after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Weak, so the provider does not keep the source object alive. Only Init reads its Target.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Null means not connected. The add methods test it to decide whether Init must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The cast makes construction throw InvalidCastException for an object that is not an
    /// IConnectionPointContainer, so the failure does not wait for the first subscription.
    /// </summary>
    public IDataWindowEvents_EventProvider(object A_1)
    {
      this.m_wkConnectionPointContainer = new WeakReference((object) (IConnectionPointContainer) A_1, false);
    }

    /// <summary>
    /// Looks up the connection point for the event interface named by the GUID bytes, then starts
    /// an empty helper list. Callers run it only while holding the lock and with no connection
    /// point held. If the container has already been collected, Target is null and the
    /// FindConnectionPoint call throws.
    /// </summary>
    private void Init()
    {
      IConnectionPoint ppCP = (IConnectionPoint) null;
      Guid riid = new Guid(new byte[16]
      {
        (byte) 197,
        (byte) 125,
        (byte) 39,
        (byte) 250,
        (byte) 89,
        (byte) 96,
        (byte) 207,
        (byte) 65,
        (byte) 168,
        (byte) 111,
        (byte) 105,
        (byte) 254,
        (byte) 56,
        (byte) 129,
        (byte) 84,
        (byte) 77
      });
      ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
      this.m_ConnectionPoint = (IConnectionPoint) ppCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each call advises a separate helper. Adding the same delegate twice therefore yields two
    /// cookies and two list entries, and each entry needs its own remove.
    /// </summary>
    public void add_ShowWindow(IDataWindowEvents_ShowWindowEventHandler A_1)
    {
      // Monitor.Enter sets this flag only once the lock is actually acquired, so the finally block
      // exits the monitor only if it was entered.
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDataWindowEvents_SinkHelper eventSinkHelper = new IDataWindowEvents_SinkHelper();
        int pdwCookie;
        // If Advise throws, the helper is never added and the list stays as it was.
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        // The cookie is kept so that the matching remove can pass it to Unadvise.
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_ShowWindowDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes at most one subscription per call: the first helper, in list order, whose ShowWindow
    /// delegate equals the argument under delegate equality. A handler that was never added is
    /// ignored.
    /// </summary>
    public void remove_ShowWindow(IDataWindowEvents_ShowWindowEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        // Null means nothing is subscribed, either before the first add or after the last remove,
        // so there is nothing to match.
        if (this.m_aEventSinkHelpers == null)
          return;
        // Taken before removal, and it counts helpers of all three event kinds because they share
        // one list.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          IDataWindowEvents_SinkHelper aEventSinkHelper = (IDataWindowEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_ShowWindowDelegate != null)
          {
            if (aEventSinkHelper.m_ShowWindowDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              // Example: with one ShowWindow and one HideWindow handler, count is 2, so removing
              // the ShowWindow handler keeps the connection. Removing the HideWindow handler
              // afterwards sees count 1 and tears the connection down.
              if (count <= 1)
              {
                Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                // Breaking right after RemoveAt keeps the loop from indexing past the shortened
                // list with the stale count.
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Follows the same steps as the ShowWindow add, but the delegate goes into the HideWindow
    /// slot, which remove_HideWindow checks.
    /// </summary>
    public void add_HideWindow(IDataWindowEvents_HideWindowEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDataWindowEvents_SinkHelper eventSinkHelper = new IDataWindowEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_HideWindowDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    public void remove_HideWindow(IDataWindowEvents_HideWindowEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          IDataWindowEvents_SinkHelper aEventSinkHelper = (IDataWindowEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_HideWindowDelegate != null)
          {
            if (aEventSinkHelper.m_HideWindowDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    public void add_DestroyWindow(IDataWindowEvents_DestroyWindowEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDataWindowEvents_SinkHelper eventSinkHelper = new IDataWindowEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_DestroyWindowDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Helpers advised for ShowWindow or HideWindow have a null DestroyWindow slot, and the null
    /// test below skips them.
    /// </summary>
    public void remove_DestroyWindow(IDataWindowEvents_DestroyWindowEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          IDataWindowEvents_SinkHelper aEventSinkHelper = (IDataWindowEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_DestroyWindowDelegate != null)
          {
            if (aEventSinkHelper.m_DestroyWindowDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Runs Finalize directly, then suppresses finalization so the garbage collector does not run
    /// it a second time.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      GC.SuppressFinalize((object) this);
    }
  }
}
