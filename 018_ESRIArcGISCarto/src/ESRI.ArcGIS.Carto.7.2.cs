/*
 * Connects .NET delegates to COM connection-point events, with one provider class for each
 * outgoing event interface. Each provider keeps the source object as an IConnectionPointContainer
 * and gets the connection point lazily in Init on the first add_ call. Every add_ call creates a
 * new sink helper, calls Advise on it, and stores the handler and cookie in a shared list. remove_
 * calls Unadvise on the matching sink, and when the last sink goes it releases the connection
 * point. All add and remove calls lock the provider instance, so they run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
[assembly : Guid("231b369e-62aa-3861-bfc7-5c2a01805d3f")]

namespace ESRI.ArcGIS.Carto
{
	#region EventProvider for IDefinitionExpressionEvents
	internal sealed partial class IDefinitionExpressionEvents_EventProvider : IDefinitionExpressionEvents_Event, IDisposable
	{
		/// <summary>
		/// Called only from an add_ method while the lock is held and no connection point is live.
		/// It looks up the connection point for this event interface and starts an empty sink list.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			// The interface ID of the outgoing event interface that FindConnectionPoint is asked
			// for.
			Guid guidAttr = new Guid(new byte[]{
												   0x2C,0xD1,0xC6,0x78,
												   0x4E,0x63,0x5E,0x49,
												   0x86,0xB5,0x17,0xA5,
												   0xD8,0x9F,0xB0,0x6A});
			// An HRESULT failure surfaces here as an exception, before m_ConnectionPoint is set.
			// The field stays null, so the next add_ call tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			// The sink list is always replaced together with a newly obtained connection point, so
			// list entries and cookies always belong to the current point.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Each subscription gets its own sink and Advise cookie. Adding the same handler twice
		/// makes two separate connections, and it takes two removes to undo them.
		/// </summary>
		public void add_DefinitionExpressionChanged(IDefinitionExpressionEvents_DefinitionExpressionChangedEventHandler A_1)
		{
			lock(this)
			{
				// The connection point is dropped after the last remove. This re-acquires it on
				// the first add after that, or on the very first add.
				if(m_ConnectionPoint==null) Init();
				IDefinitionExpressionEvents_SinkHelper pSink = new IDefinitionExpressionEvents_SinkHelper();
				int dwCookie = 0;

				// Advise runs before the sink is stored. If it throws, the list is unchanged and
				// no cookie is held.
				m_ConnectionPoint.Advise(pSink, out dwCookie);

				// The cookie stays on the sink because Unadvise in remove_ needs it.
				pSink.m_dwCookie = dwCookie;

				pSink.m_DefinitionExpressionChangedDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Finds only the first sink whose delegate equals A_1, then unadvises and drops it. If the
		/// handler was never added, or no sinks are live, the call does nothing.
		/// </summary>
		public void remove_DefinitionExpressionChanged(IDefinitionExpressionEvents_DefinitionExpressionChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IDefinitionExpressionEvents_SinkHelper pSink = (IDefinitionExpressionEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares the target and the method, so a separately
						// created delegate for the same method on the same object also matches.
						if((pSink.m_DefinitionExpressionChangedDelegate!=null) && (pSink.m_DefinitionExpressionChangedDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// iCount is the count from before RemoveAt. With 2 sinks, 1 remains
							// and the connection point stays live. With 1 sink, the list is now
							// empty and the else branch runs.
							if(iCount > 1) break;
							else
							{
								// Releases the wrapper's reference and clears both fields. remove_
								// then returns early, and the next add_ runs Init again.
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
		/// <summary>
		/// A_1 must implement IConnectionPointContainer, or the cast throws InvalidCastException.
		/// No COM lookup happens until the first add_ call.
		/// </summary>
		public IDefinitionExpressionEvents_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		/// <summary>
		/// Calls Finalize directly, then tells the garbage collector not to run this object's
		/// finalizer again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region EventProvider for IBasicOverposterEvents
	internal sealed partial class IBasicOverposterEvents_EventProvider : IBasicOverposterEvents_Event, IDisposable
	{
		/// <summary>
		/// Same lazy lookup as the other providers, for the overposter's event interface, and only
		/// while no connection point is held.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			Guid guidAttr = new Guid(new byte[]{
												   0x61,0x18,0x54,0xC4,
												   0x4F,0x5A,0xD2,0x11,
												   0xA2,0xC0,0x08,0x00,
												   0x09,0xB6,0xF2,0x2B});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Wraps A_1 in a new sink with its own cookie and adds it to the list under the lock.
		/// </summary>
		public void add_Label(IBasicOverposterEvents_LabelEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IBasicOverposterEvents_SinkHelper pSink = new IBasicOverposterEvents_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_LabelDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Removes at most one matching Label sink per call. Removing the final sink releases the
		/// connection point.
		/// </summary>
		public void remove_Label(IBasicOverposterEvents_LabelEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IBasicOverposterEvents_SinkHelper pSink = (IBasicOverposterEvents_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_LabelDelegate!=null) && (pSink.m_LabelDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// The count is taken before removal, so a value above 1 means other
							// sinks are still advised.
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Holds the source until the first add_ call needs its connection point.
		/// </summary>
		public IBasicOverposterEvents_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		/// <summary>
		/// Runs Finalize now and suppresses the later finalizer call, so the cleanup is not done
		/// twice.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region EventProvider for ILayerEvents
	internal sealed partial class ILayerEvents_EventProvider : ILayerEvents_Event, IDisposable
	{
		/// <summary>
		/// Requests the layer event interface's connection point and starts a fresh sink list.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			Guid guidAttr = new Guid(new byte[]{
												   0xB2,0x26,0xA4,0xBD,
												   0x92,0xA6,0xD2,0x11,
												   0xA3,0x00,0x08,0x00,
												   0x09,0xB6,0xF2,0x2B});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Init runs when no connection point is held, then a new sink is advised for this handler.
		/// </summary>
		public void add_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				ILayerEvents_SinkHelper pSink = new ILayerEvents_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_VisibilityChangedDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Unadvises the first sink holding a delegate equal to A_1 and stops. Later duplicates
		/// stay connected.
		/// </summary>
		public void remove_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						ILayerEvents_SinkHelper pSink = (ILayerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_VisibilityChangedDelegate!=null) && (pSink.m_VisibilityChangedDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Example: three VisibilityChanged sinks give an iCount of 3, so one
							// is removed and the point stays. Only a lone sink reaches the release
							// branch.
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Stores the container cast. A wrong type fails here, not at subscription time.
		/// </summary>
		public ILayerEvents_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region EventProvider for IAnnotationErrorEvents
	internal sealed partial class IAnnotationErrorEvents_EventProvider : IAnnotationErrorEvents_Event, IDisposable
	{
		/// <summary>
		/// The two annotation error events share this one connection point and one sink list.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			Guid guidAttr = new Guid(new byte[]{
												   0x1D,0xD1,0x66,0xA0,
												   0x0C,0x9D,0xD3,0x11,
												   0x9F,0xD5,0x00,0xC0,
												   0x4F,0x6B,0xC6,0xA5});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Each sink sets only its ErrorAddingElements field, so its TooManyOverflow field stays
		/// null.
		/// </summary>
		public void add_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IAnnotationErrorEvents_SinkHelper pSink = new IAnnotationErrorEvents_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_ErrorAddingElementsDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Sinks advised for TooManyOverflow have a null ErrorAddingElements delegate and are
		/// skipped by the null check.
		/// </summary>
		public void remove_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IAnnotationErrorEvents_SinkHelper pSink = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_ErrorAddingElementsDelegate!=null) && (pSink.m_ErrorAddingElementsDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// iCount counts sinks of both events. With one ErrorAddingElements
							// sink and one TooManyOverflow sink, removing either gives an iCount
							// of 2, so the shared point is kept.
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Adds a TooManyOverflow subscription to the same shared list and connection point as
		/// ErrorAddingElements.
		/// </summary>
		public void add_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IAnnotationErrorEvents_SinkHelper pSink = new IAnnotationErrorEvents_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_TooManyOverflowDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// The release branch runs only if this sink is the sole entry across both events.
		/// </summary>
		public void remove_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IAnnotationErrorEvents_SinkHelper pSink = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_TooManyOverflowDelegate!=null) && (pSink.m_TooManyOverflowDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Only stores the source. Both event kinds find their connection point through it later.
		/// </summary>
		public IAnnotationErrorEvents_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region EventProvider for IMapEvents2
	internal sealed partial class IMapEvents2_EventProvider : IMapEvents2_Event, IDisposable
	{
		/// <summary>
		/// One connection point serves both TableChanged and ActiveGraphicsLayerChanged
		/// subscriptions.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			Guid guidAttr = new Guid(new byte[]{
												   0x7B,0x96,0x8A,0x63,
												   0x27,0x17,0xC3,0x4B,
												   0xBD,0x0D,0x22,0x41,
												   0x3F,0x41,0x13,0x82});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Sets only m_TableChangedDelegate on the new sink. The other delegate field stays null.
		/// </summary>
		public void add_TableChanged(IMapEvents2_TableChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IMapEvents2_SinkHelper pSink = new IMapEvents2_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_TableChangedDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// The scan covers sinks of both events but matches only those with a TableChanged
		/// delegate.
		/// </summary>
		public void remove_TableChanged(IMapEvents2_TableChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IMapEvents2_SinkHelper pSink = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_TableChangedDelegate!=null) && (pSink.m_TableChangedDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Shares the sink list with TableChanged, so Init runs only when neither event has a
		/// subscriber.
		/// </summary>
		public void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IMapEvents2_SinkHelper pSink = new IMapEvents2_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_ActiveGraphicsLayerChangedDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Removing the last ActiveGraphicsLayerChanged sink releases the point only if no
		/// TableChanged sinks remain either.
		/// </summary>
		public void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IMapEvents2_SinkHelper pSink = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_ActiveGraphicsLayerChangedDelegate!=null) && (pSink.m_ActiveGraphicsLayerChangedDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// The cast to IConnectionPointContainer is the only work done at construction.
		/// </summary>
		public IMapEvents2_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region EventProvider for IMapEvents3
	internal sealed partial class IMapEvents3_EventProvider : IMapEvents3_Event, IDisposable
	{
		/// <summary>
		/// Looks up the connection point shared by the begin and end cache-build events.
		/// </summary>
		void Init()
		{
			IConnectionPoint pCP = null;
			Guid guidAttr = new Guid(new byte[]{
												   0x86,0x26,0xBA,0xC1,
												   0xAC,0x83,0x40,0x4D,
												   0x8B,0xBB,0x54,0x8D,
												   0x3F,0x22,0x08,0x08});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidAttr,out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// A handler added here and one added through add_EndBuildCache are separate sinks with
		/// separate cookies on the same point.
		/// </summary>
		public void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IMapEvents3_SinkHelper pSink = new IMapEvents3_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_BeginBuildCacheDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// Matches only sinks whose BeginBuildCache field is set. EndBuildCache sinks are skipped
		/// even if the handler objects are equal.
		/// </summary>
		public void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IMapEvents3_SinkHelper pSink = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_BeginBuildCacheDelegate!=null) && (pSink.m_BeginBuildCacheDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Reuses the live connection point if a BeginBuildCache sink already created it.
		/// </summary>
		public void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) Init();
				IMapEvents3_SinkHelper pSink = new IMapEvents3_SinkHelper();
				int dwCookie = 0;

				m_ConnectionPoint.Advise(pSink, out dwCookie);

				pSink.m_dwCookie = dwCookie;

				pSink.m_EndBuildCacheDelegate = A_1;

				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// The release branch clears the point only when this sink is the last one across both
		/// cache events.
		/// </summary>
		public void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int iCount = m_aEventSinkHelpers.Count;

					for(int i=0;i<iCount;i++)
					{
						IMapEvents3_SinkHelper pSink = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[i];
						if((pSink.m_EndBuildCacheDelegate!=null) && (pSink.m_EndBuildCacheDelegate.Equals(A_1) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if(iCount > 1) break;
							else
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
		/// <summary>
		/// Keeps the source object so that Init can reach it later.
		/// </summary>
		public IMapEvents3_EventProvider(object A_1)
		{ m_ConnectionPointContainer = (IConnectionPointContainer)A_1; }

		#region IDisposable Members

		/// <summary>
		/// Same pattern as the other providers: Finalize runs now, and the finalizer queue entry is
		/// cancelled.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion
}
