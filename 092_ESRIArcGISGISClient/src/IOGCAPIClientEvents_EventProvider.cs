/*
 * Connects .NET handlers to the events a COM object raises, for two events: a request event and an
 * exception event. The constructor keeps only a weak reference to the COM object's connection
 * point container. The first add call runs Init, which finds the connection point by a fixed
 * interface GUID and creates the helper list. Each add advises its own sink helper and stores the
 * returned cookie with the delegate. Each remove unadvises the first helper holding an equal
 * delegate and, if that was the last helper, releases the connection point so a later add sets up
 * again. Add and remove calls all lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ESRI.ArcGIS.GISClient
{
  internal sealed partial class IOGCAPIClientEvents_EventProvider : IOGCAPIClientEvents_Event, IDisposable
  {
		/// <summary>
		/// Weak, so this provider does not keep the COM object alive; Init reads Target without a
		/// null check, so the object must still be alive at the first add.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer = null;
		/// <summary>
		/// Holds one helper per add call, for either event, in advise order; it is null before Init
		/// and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers = null;
		/// <summary>
		/// Null means not set up yet or already torn down; the add methods test this to decide
		/// whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// GUID of the outgoing event interface whose connection point is requested from the
			// container.
			System.Guid guid = new Guid(new byte[]{(byte)144,(byte)88,(byte)164,(byte)7,(byte)6,(byte)31,(byte)61,(byte)78,(byte)130,(byte)35,(byte)60,(byte)107,(byte)103,(byte)244,(byte)67,(byte)181});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid,out pConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public void add_OGCAPIRequest(IOGCAPIClientEvents_OGCAPIRequestEventHandler A_1)
		{
			IOGCAPIClientEvents_SinkHelper helper = null;
			int iCookie = 0; // Signal not advised yet
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				// The connection point is looked up only on the first subscription, or again after
				// the last removal released it.
				if (m_ConnectionPoint == null) Init();

				helper = new IOGCAPIClientEvents_SinkHelper();
				// Advise registers the helper as a sink and returns the cookie that Unadvise needs
				// later.
				m_ConnectionPoint.Advise(helper, out iCookie);
				helper.m_dwCookie = iCookie;
				helper.m_OGCAPIRequestDelegate = A_1;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OGCAPIRequest(IOGCAPIClientEvents_OGCAPIRequestEventHandler A_1)
		{
			int iEventSinkCount;
			int iEventSinkCounter;
			IOGCAPIClientEvents_SinkHelper helper;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				// Null before any add or after the last sink was removed, so a remove at that
				// point does nothing.
				if (m_aEventSinkHelpers != null) 
				{
					iEventSinkCount = m_aEventSinkHelpers.Count;
					// Count is read once, which is safe because the loop breaks right after
					// RemoveAt and never visits the shifted indexes.
					for(iEventSinkCounter = 0; iEventSinkCounter<iEventSinkCount; iEventSinkCounter++)
					{
						helper = (IOGCAPIClientEvents_SinkHelper)m_aEventSinkHelpers[iEventSinkCounter];
						// Matches by delegate equality, so a handler added twice needs two
						// removes; helpers made for the exception event have this field null and
						// are skipped.
						if((helper.m_OGCAPIRequestDelegate != null) && (helper.m_OGCAPIRequestDelegate.Equals(A_1)))
						{
							m_aEventSinkHelpers.RemoveAt(iEventSinkCounter);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// iEventSinkCount is the count before removal, so 1 means the list is
							// now empty; with one request and one exception handler the count is
							// 2, and removing either keeps the connection point.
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

		public void add_OGCAPIException(IOGCAPIClientEvents_OGCAPIExceptionEventHandler A_1)
		{
			IOGCAPIClientEvents_SinkHelper helper;
			int iCookie = 0; // Signal not advised yet
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				if (m_ConnectionPoint == null) Init();

				helper = new IOGCAPIClientEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out iCookie);
				helper.m_dwCookie = iCookie;
				// Each helper carries only one delegate, so a helper added here never matches in
				// remove_OGCAPIRequest.
				helper.m_OGCAPIExceptionDelegate = A_1;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OGCAPIException(IOGCAPIClientEvents_OGCAPIExceptionEventHandler A_1)
		{
			int iEventSinkCount;
			int iEventSinkCounter;
			IOGCAPIClientEvents_SinkHelper helper;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);

				if (m_aEventSinkHelpers != null) 
				{
					iEventSinkCount = m_aEventSinkHelpers.Count;
					for(iEventSinkCounter = 0; iEventSinkCounter<iEventSinkCount; iEventSinkCounter++)
					{
						helper = (IOGCAPIClientEvents_SinkHelper)m_aEventSinkHelpers[iEventSinkCounter];
						if((helper.m_OGCAPIExceptionDelegate != null) && (helper.m_OGCAPIExceptionDelegate.Equals(A_1)))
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

		public IOGCAPIClientEvents_EventProvider(System.Object A_1)
		{
			// The cast throws InvalidCastException here if the object does not implement
			// IConnectionPointContainer.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
		}

		public void Dispose()
		{
			// Runs Finalize at once, then SuppressFinalize keeps the garbage collector from
			// calling it a second time.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
