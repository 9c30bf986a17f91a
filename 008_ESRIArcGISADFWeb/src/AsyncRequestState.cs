/*
 * Tracks one asynchronous HTTP request as an IAsyncResult by holding its context, completion
 * callback and caller state until CompleteRequest marks it finished. The wait handle is created
 * lazily under a lock and starts signaled if completion already happened, so a waiter that asks
 * late gets a handle that is already set.
 */
using System;
using System.Web;
using System.Threading;

namespace ESRI.ArcGIS.ADF.Web
{
  internal class AsyncRequestState : IAsyncResult
  {
    internal HttpContext m_ctx;
    internal AsyncCallback m_cb;
    internal object m_extraData;
    bool m_isCompleted;
    ManualResetEvent m_callCompleteEvent;

    public AsyncRequestState(HttpContext context, AsyncCallback cb, object extraData)
    {
      m_ctx = context;
      m_cb = cb;
      m_extraData = extraData;
    }

    public HttpContext Context
    {
      get { return m_ctx; }
    }

    /// <summary>
    /// The flag is set before the lock, so a handle created afterwards starts signaled. The
    /// callback runs last, outside the lock, after any waiters are released.
    /// </summary>
    internal void CompleteRequest()
    {
      m_isCompleted = true;

      lock (this)
      {
        if (m_callCompleteEvent != null)
        {
          m_callCompleteEvent.Set();
        }
      }

      if (m_cb != null)
      {
        m_cb(this);
      }
    }

    #region IAsyncResult Members

    public object AsyncState
    {
      get { return m_extraData; }
    }

    public bool CompletedSynchronously
    {
      get { return false; }
    }

    public System.Threading.WaitHandle AsyncWaitHandle
    {
      get
      {
        WaitHandle f;
        lock (this)
        {
          if (m_callCompleteEvent == null)
          {
            m_callCompleteEvent = new ManualResetEvent(m_isCompleted);
          }
          f = m_callCompleteEvent;
        }
        return f;
      }
    }

    public bool IsCompleted
    {
      get { return m_isCompleted; }
    }
    #endregion
  }
}
