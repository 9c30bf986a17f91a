/*
 * Connects handlers for seven document events to a COM connection point obtained from the object
 * given to the constructor. Every add method takes a lock on the provider and calls Init if no
 * connection point is held. It then advises a new sink helper carrying just that delegate and
 * appends the helper, with its cookie, to one list shared by all seven events. Every remove
 * method, under the same lock, searches that list for the first helper whose slot for its event
 * equals the argument, then removes and unadvises it. If that helper was the only entry left, the
 * remove also releases the connection point and clears both fields, and a later add reconnects
 * through Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.ArcMapUI
{
  internal sealed partial class IDocumentEvents_EventProvider : IDocumentEvents_Event, IDisposable
  {
    /// <summary>
    /// Shared by all seven events, with each entry holding one delegate and the cookie from its
    /// Advise. It is null before the first add and after the last subscription is removed, which is
    /// how the remove methods detect that nothing is connected.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Only a weak hold on the event source, so the provider alone does not keep it alive. Init
    /// dereferences it when a connection is needed.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// The connection point that every helper is advised on. It is null while disconnected, which
    /// makes the next add run Init.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The cast rejects an object without IConnectionPointContainer at construction time with
    /// InvalidCastException. No connection is made until a handler is added.
    /// </summary>
    public IDocumentEvents_EventProvider(object A_1)
    {
      this.m_wkConnectionPointContainer = new WeakReference((object) (IConnectionPointContainer) A_1, false);
    }

    /// <summary>
    /// Finds the connection point for the event interface named by the GUID built from the byte
    /// array, then replaces the helper list with an empty one. Callers run it only under the lock
    /// with no connection point held. If the weakly held container has been collected, Target is
    /// null and the call on it throws before either field is assigned.
    /// </summary>
    private void Init()
    {
      IConnectionPoint ppCP = (IConnectionPoint) null;
      Guid riid = new Guid(new byte[16]
      {
        (byte) 189,
        (byte) 196,
        (byte) 183,
        (byte) 109,
        (byte) 124,
        (byte) 10,
        (byte) 209,
        (byte) 17,
        (byte) 134,
        (byte) 170,
        (byte) 0,
        (byte) 0,
        (byte) 248,
        (byte) 117,
        (byte) 23,
        (byte) 32
      });
      ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
      this.m_ConnectionPoint = (IConnectionPoint) ppCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Subscribes one ActiveViewChanged handler. A delegate added twice gets two helpers and two
    /// cookies, and must be removed twice.
    /// </summary>
    public void add_ActiveViewChanged(IDocumentEvents_ActiveViewChangedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        // The lockTaken flag becomes true only if the monitor was entered, so the finally block
        // never exits a monitor this thread does not hold.
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        // Advise happens before the helper is stored, so if it throws, the list is not touched.
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_ActiveViewChangedDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Matching uses delegate equality, so a separately created delegate for the same method and
    /// target also matches. Only the first match in list order is removed per call.
    /// </summary>
    public void remove_ActiveViewChanged(IDocumentEvents_ActiveViewChangedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        // Recorded before RemoveAt, and it counts the helpers for every event, not just this one.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_ActiveViewChangedDelegate != null)
          {
            if (aEventSinkHelper.m_ActiveViewChangedDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              // Example: with ActiveViewChanged and CloseDocument each subscribed once, count is 2
              // here, so the connection stays. When CloseDocument is removed later, count is 1 and
              // the connection point is released.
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
    /// Subscribes a MapsChanged handler. The delegate is placed in the MapsChanged slot, so only
    /// remove_MapsChanged will find it.
    /// </summary>
    public void add_MapsChanged(IDocumentEvents_MapsChangedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        // Stored so that remove_MapsChanged can hand the same cookie back to Unadvise.
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_MapsChangedDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Has no effect when the list is null or when no helper's MapsChanged slot equals the
    /// argument.
    /// </summary>
    public void remove_MapsChanged(IDocumentEvents_MapsChangedEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Helpers added for other events leave this slot null and are passed over.
          if (aEventSinkHelper.m_MapsChangedDelegate != null)
          {
            if (aEventSinkHelper.m_MapsChangedDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              // The helper has already been taken out of the list, so it stays out even if
              // Unadvise throws.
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
    /// Subscribes an OnContextMenu handler. Because Init is lazy, the first add of any of the seven
    /// events is what makes the connection.
    /// </summary>
    public void add_OnContextMenu(IDocumentEvents_OnContextMenuEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        // Tests the connection point rather than the list, since Init sets both together and the
        // last remove clears both together.
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_OnContextMenuDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes only the first OnContextMenu helper equal to the argument, leaving any duplicates
    /// advised.
    /// </summary>
    public void remove_OnContextMenu(IDocumentEvents_OnContextMenuEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnContextMenuDelegate != null)
          {
            if (aEventSinkHelper.m_OnContextMenuDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              // count is the size before removal, so a value of 1 means the list is now empty and
              // nothing remains advised on this connection point.
              if (count <= 1)
              {
                Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                // Nulling the list makes later removes return early and lets the next add rebuild
                // the list through Init.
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
    /// Subscribes a NewDocument handler. The lock serializes Advise and the list append, so
    /// concurrent adds each get their own helper and cookie.
    /// </summary>
    public void add_NewDocument(IDocumentEvents_NewDocumentEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        // Set after the cookie, and each helper carries only this one delegate.
        eventSinkHelper.m_NewDocumentDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Runs the same search, keyed on the NewDocument slot.
    /// </summary>
    public void remove_NewDocument(IDocumentEvents_NewDocumentEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_NewDocumentDelegate != null)
          {
            if (aEventSinkHelper.m_NewDocumentDelegate.Equals((object) A_1))
            {
              // The helper is removed from the list before Unadvise. The break that follows keeps
              // the loop from reading past the shortened list with its stale count.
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
    /// Subscribes an OpenDocument handler. The helper joins the shared list only after Advise
    /// succeeds.
    /// </summary>
    public void add_OpenDocument(IDocumentEvents_OpenDocumentEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_OpenDocumentDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Unsubscribes one OpenDocument handler. A delegate that was never added leaves the list and
    /// the connection unchanged.
    /// </summary>
    public void remove_OpenDocument(IDocumentEvents_OpenDocumentEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OpenDocumentDelegate != null)
          {
            if (aEventSinkHelper.m_OpenDocumentDelegate.Equals((object) A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                // Releases the runtime callable wrapper's reference to the connection point once
                // no helper is advised on it.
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
    /// Subscribes a BeforeCloseDocument handler through its own helper and cookie.
    /// </summary>
    public void add_BeforeCloseDocument(IDocumentEvents_BeforeCloseDocumentEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_BeforeCloseDocumentDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Unsubscribes one BeforeCloseDocument handler. It may disconnect entirely if this was the
    /// last helper of any event.
    /// </summary>
    public void remove_BeforeCloseDocument(IDocumentEvents_BeforeCloseDocumentEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_BeforeCloseDocumentDelegate != null)
          {
            if (aEventSinkHelper.m_BeforeCloseDocumentDelegate.Equals((object) A_1))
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
    /// Subscribes a CloseDocument handler through its own helper and cookie.
    /// </summary>
    public void add_CloseDocument(IDocumentEvents_CloseDocumentEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDocumentEvents_SinkHelper eventSinkHelper = new IDocumentEvents_SinkHelper();
        int pdwCookie;
        this.m_ConnectionPoint.Advise((object) eventSinkHelper, out pdwCookie);
        eventSinkHelper.m_dwCookie = pdwCookie;
        eventSinkHelper.m_CloseDocumentDelegate = A_1;
        this.m_aEventSinkHelpers.Add((object) eventSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Unsubscribes one CloseDocument handler. It may disconnect entirely if this was the last
    /// helper of any event.
    /// </summary>
    public void remove_CloseDocument(IDocumentEvents_CloseDocumentEventHandler A_1)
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
          IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_CloseDocumentDelegate != null)
          {
            if (aEventSinkHelper.m_CloseDocumentDelegate.Equals((object) A_1))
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
    /// Calls Finalize directly, then suppresses finalization so the garbage collector does not run
    /// it again.
    /// </summary>
    public void Dispose()
    {
      this.Finalize();
      GC.SuppressFinalize((object) this);
    }
  }
}
