/*
 * Turns COM connection-point callbacks into .NET events. The first subscription finds the
 * connection point on the source object, and each added handler gets its own ICDBEvents_SinkHelper
 * advised on that point, with the sink's cookie kept for Unadvise. Both events share one sink list
 * and one connection point, and every change happens under a lock on the provider. Removing the
 * last sink of either event releases the connection point and nulls both fields, so the next
 * subscription starts again from Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ESRI.PLTS.Framework.COM
{
	internal sealed partial class ICDBEvents_EventProvider : ICDBEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds every live sink for both events; it is null before the first subscription and
		/// again after the last one is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid uUID_ICDBEvents = new Guid(new byte[]
			{
				182,
				39,
				91,
				194,
				141,
				27,
				24,
				71,
				180,
				153,
				136,
				247,
				224,
				247,
				227,
				150
			});
			// Asks the container passed to the constructor for the connection point matching the
			// identifier above. The list is recreated only here, and Init runs only while no
			// connection point is held.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref uUID_ICDBEvents, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}
		public event ICDBEvents_OnCKBChangeEventHandler OnCKBChange
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Each handler gets a separate sink and Advise call; two subscriptions give
					// two sinks, two cookies and two list entries.
					ICDBEvents_SinkHelper iCDBEvents_SinkHelper = new ICDBEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCDBEvents_SinkHelper, out dwCookie);
					iCDBEvents_SinkHelper.m_dwCookie = dwCookie;
					iCDBEvents_SinkHelper.m_OnCKBChangeDelegate = value;
					this.m_aEventSinkHelpers.Add(iCDBEvents_SinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						// Count is read before RemoveAt, so a value of 1 means the list is now
						// empty and the connection point can be released. A handler that was never
						// added matches nothing and changes nothing.
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICDBEvents_SinkHelper iCDBEvents_SinkHelper = (ICDBEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only sinks created by this event's add carry this delegate, so CDR
							// sinks are skipped; only the first equal delegate is removed.
							if (iCDBEvents_SinkHelper.m_OnCKBChangeDelegate != null && iCDBEvents_SinkHelper.m_OnCKBChangeDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iCDBEvents_SinkHelper.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		public event ICDBEvents_OnCDRChangeEventHandler OnCDRChange
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICDBEvents_SinkHelper iCDBEvents_SinkHelper = new ICDBEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCDBEvents_SinkHelper, out dwCookie);
					iCDBEvents_SinkHelper.m_dwCookie = dwCookie;
					iCDBEvents_SinkHelper.m_OnCDRChangeDelegate = value;
					this.m_aEventSinkHelpers.Add(iCDBEvents_SinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICDBEvents_SinkHelper iCDBEvents_SinkHelper = (ICDBEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCDBEvents_SinkHelper.m_OnCDRChangeDelegate != null && iCDBEvents_SinkHelper.m_OnCDRChangeDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iCDBEvents_SinkHelper.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if the source is not an IConnectionPointContainer;
		/// no connection is made until the first handler is added.
		/// </summary>
		public ICDBEvents_EventProvider(object eventSource)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)eventSource;
		}
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
