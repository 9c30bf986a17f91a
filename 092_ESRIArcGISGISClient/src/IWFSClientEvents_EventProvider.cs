/*
 * Routes the WFS request and exception events of a COM object to .NET delegates through its
 * connection point. Construction stores only a weak reference to the container. The connection
 * point and helper list are created lazily by Init on the first subscription. Every subscription
 * gets its own advised sink helper and cookie. Unsubscribing the last helper releases the
 * connection point and clears both fields, so the next subscription repeats Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ESRI.ArcGIS.GISClient
{
  internal sealed partial class IWFSClientEvents_EventProvider : IWFSClientEvents_Event, IDisposable
  {
		/// <summary>
		/// Target is cast and used directly in Init, so the COM object has to be alive when the
		/// first handler is added.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer = null;
		/// <summary>
		/// Shared by both events; a helper records only the delegate of the event it was added for.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers = null;
		/// <summary>
		/// Doubles as the flag for whether Init has run since the last full teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Identifies the event interface requested from the container.
			System.Guid guid = new Guid(new byte[]{(byte)24,(byte)142,(byte)228,(byte)242,(byte)249,(byte)115,(byte)252,(byte)67,(byte)163,(byte)30,(byte)125,(byte)85,(byte)135,(byte)79,(byte)119,(byte)31});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid,out pConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public void add_WFSRequest(IWFSClientEvents_WFSRequestEventHandler A_1)
		{
			IWFSClientEvents_SinkHelper helper = null;
			int iCookie = 0; // Signal not advised yet
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				// Covers both the very first add and an add after the list was emptied and the
				// connection point released.
				if (m_ConnectionPoint == null) Init();

				helper = new IWFSClientEvents_SinkHelper();
				// The cookie from Advise is kept on the helper because Unadvise identifies the
				// sink only by it.
				m_ConnectionPoint.Advise(helper, out iCookie);
				helper.m_dwCookie = iCookie;
				helper.m_WFSRequestDelegate = A_1;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_WFSRequest(IWFSClientEvents_WFSRequestEventHandler A_1)
		{
			int iEventSinkCount;
			int iEventSinkCounter;
			IWFSClientEvents_SinkHelper helper;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				if (m_aEventSinkHelpers != null) 
				{
					iEventSinkCount = m_aEventSinkHelpers.Count;
					// The single RemoveAt is followed by break, so reading Count once does not
					// skip or overrun entries.
					for(iEventSinkCounter = 0; iEventSinkCounter<iEventSinkCount; iEventSinkCounter++)
					{
						helper = (IWFSClientEvents_SinkHelper)m_aEventSinkHelpers[iEventSinkCounter];
						// Removes only the first equal delegate; exception helpers have a null
						// request delegate and are passed over.
						if((helper.m_WFSRequestDelegate != null) && (helper.m_WFSRequestDelegate.Equals(A_1)))
						{
							m_aEventSinkHelpers.RemoveAt(iEventSinkCounter);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Compares the pre-removal count, e.g. two request handlers give 2, so
							// removing one keeps the connection point and only the final removal
							// releases it.
							if(iEventSinkCount == 1) 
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
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public void add_WFSException(IWFSClientEvents_WFSExceptionEventHandler A_1)
		{
			IWFSClientEvents_SinkHelper helper;
			int iCookie = 0; // Signal not advised yet
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				if (m_ConnectionPoint == null) Init();

				helper = new IWFSClientEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out iCookie);
				helper.m_dwCookie = iCookie;
				// Request removal never matches this helper, because its request delegate stays
				// null.
				helper.m_WFSExceptionDelegate = A_1;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_WFSException(IWFSClientEvents_WFSExceptionEventHandler A_1)
		{
			int iEventSinkCount;
			int iEventSinkCounter;
			IWFSClientEvents_SinkHelper helper;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				if (m_aEventSinkHelpers != null) 
				{
					iEventSinkCount = m_aEventSinkHelpers.Count;
					for(iEventSinkCounter = 0; iEventSinkCounter<iEventSinkCount; iEventSinkCounter++)
					{
						helper = (IWFSClientEvents_SinkHelper)m_aEventSinkHelpers[iEventSinkCounter];
						// Same matching as in remove_WFSRequest, applied to the exception
						// delegate.
						if((helper.m_WFSExceptionDelegate != null) && (helper.m_WFSExceptionDelegate.Equals(A_1)))
						{
							m_aEventSinkHelpers.RemoveAt(iEventSinkCounter);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iEventSinkCount == 1) 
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
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public IWFSClientEvents_EventProvider(System.Object A_1)
		{
			// Fails with InvalidCastException if the argument does not implement
			// IConnectionPointContainer.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
		}

		public void Dispose()
		{
			// Finalize runs now; SuppressFinalize then stops the garbage collector from running it
			// again.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
