/*
 * Wraps COM connection points on map objects so .NET code can attach delegates to their events.
 * Each provider keeps a weak reference to the event source. On the first add_ call, Init looks up
 * the connection point for one outgoing interface and starts a list of sink helpers. Every add_
 * creates a new helper, advises it on the connection point, and stores the returned cookie and the
 * delegate in the helper before listing it. Every remove_ finds the first helper whose delegate
 * equals the handler and unadvises it by its cookie; when that was the last helper, it releases
 * the connection point so the next add_ goes through Init again. All add and remove work is
 * serialized by locking the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
	// 
	// Event Source Class Wrapper implementation for COM Connectable Object 
	// (Coclass - IMap)
	// 
	internal sealed partial class IMapEvents_EventProvider : System.IDisposable
	{
		/// <summary>
		/// Looks up the connection point on the weakly held source and starts an empty helper list.
		/// The add_ methods call it whenever m_ConnectionPoint is null, which happens on first use
		/// and again after the last handler was removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The 16 bytes form the identifier of the outgoing event interface this provider
			// serves; FindConnectionPoint matches it against the interfaces the source can fire.
			Guid riid = new Guid(new byte[] { 0x2c, 0x5b, 0xb1, 0xd1, 0x23, 0x07, 0xd3, 0x11, 0x9f, 0x33, 0x00, 0xc0, 0x4f, 0x6b, 0xc9, 0x79 });

			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			// A fresh list replaces the null left by the last removal, so helper bookkeeping
			// restarts together with the new connection point.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds an event handler for VersionChanged event
		/// </summary>
		public void add_VersionChanged(IMapEvents_VersionChangedEventHandler handler)
		{
			// The lock keeps Init, Advise and the list update together, so two threads adding at
			// once cannot both see a null connection point and look it up twice.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Each handler gets its own sink helper and so its own subscription; adding the
				// same delegate twice makes two separate subscriptions, and each needs its own
				// remove_ call.
				IMapEvents_SinkHelper eventSinkHelper = new IMapEvents_SinkHelper();

				int cookie;
				// Advise registers the helper with the COM source and returns the cookie for this
				// one subscription; if it throws, the helper is never added to the list.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				// The cookie is kept because Unadvise in the remove_ method needs it to end
				// exactly this subscription and no other.
				eventSinkHelper.m_dwCookie = cookie;
				// Only this delegate field is set on the helper; its fields for other events stay
				// null, which is why the remove_ methods test for null before comparing.
				eventSinkHelper.m_VersionChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for VersionChanged event
		/// </summary>
		public void remove_VersionChanged(IMapEvents_VersionChangedEventHandler handler)
		{
			// Taking the same lock as the add_ methods stops a removal from releasing the
			// connection point while an add is advising on it.
			lock (this)
			{
				// A null list means nothing is subscribed, either because no handler was added yet
				// or because the last one was removed; the call then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// count is taken before any removal; the loop breaks right after the first
					// match, so the shifted list after RemoveAt is never indexed again.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents_SinkHelper eventSinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate Equals compares target and method, so a separately created
						// delegate for the same method on the same object still matches; only the
						// first matching helper is removed.
						if ((eventSinkHelper.m_VersionChangedDelegate != null) && (eventSinkHelper.m_VersionChangedDelegate.Equals(handler)))
						{
							// The helper leaves the list before Unadvise, but the cookie is read
							// from the local variable, so that order loses nothing.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// A count of 1 means the helper just removed was the only one.
							// Example: with three helpers, removing one leaves two and keeps the
							// connection point; removing the last one releases it.
							if (count <= 1)
							{
								// Releasing the runtime wrapper drops this provider's hold on the
								// connection point; clearing both fields makes the next add_ run
								// Init again.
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
		/// Adds an event handler for FeatureClassChanged event
		/// </summary>
		public void add_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler handler)
		{
			// Uses the same connection point and helper list as the VersionChanged methods, so
			// handlers of both events count toward one shared total.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IMapEvents_SinkHelper eventSinkHelper = new IMapEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// The helper carries only the FeatureClassChanged delegate; its VersionChanged
				// field stays null.
				eventSinkHelper.m_FeatureClassChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for FeatureClassChanged event
		/// </summary>
		public void remove_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents_SinkHelper eventSinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						// The null test skips helpers made for VersionChanged, whose
						// FeatureClassChanged field was never set.
						if ((eventSinkHelper.m_FeatureClassChangedDelegate != null) && (eventSinkHelper.m_FeatureClassChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Because the list mixes helpers of both events, the connection point
							// is released only when no handler of either event remains.
							if (count <= 1)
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
		/// Only casts and stores the source; no connection point is looked up until the first
		/// handler is added. The cast throws InvalidCastException when the source does not
		/// implement IConnectionPointContainer, and the false argument makes a short weak
		/// reference.
		/// </summary>
		public IMapEvents_EventProvider(object eventSource)
		{
			// Save a weak reference to our source and its IConnectionPointContainer interface
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource, false);
		}

		public void Dispose()
		{
			// Runs the same cleanup as the finalizer, then tells the garbage collector to skip
			// finalization so that cleanup does not run a second time.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	// 
	// Event Source Class Wrapper implementation for COM Connectable Object 
	// (Coclass - DynamicMap)
	// 
	internal sealed partial class IDynamicMapEvents_EventProvider : System.IDisposable
	{
		/// <summary>
		/// Same lookup pattern as the map provider. One connection point and one helper list serve
		/// all four dynamic map events of this provider.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The identifier of the dynamic map event interface; it differs from the map
			// providers' identifiers, so each provider holds its own connection point.
			Guid riid = new Guid(new byte[] { 0x5f, 0x7c, 0xa9, 0x5e, 0xab, 0xe7, 0xb0, 0x4e, 0x88, 0x81, 0xf2, 0x18, 0x29, 0x24, 0xdf, 0x52 });

			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds an event handler for DynamicMapStarted event
		/// </summary>
		public void add_DynamicMapStarted(IDynamicMapEvents_DynamicMapStartedEventHandler handler)
		{
			// All four add_ methods take this lock and share the lazily created connection point.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IDynamicMapEvents_SinkHelper eventSinkHelper = new IDynamicMapEvents_SinkHelper();

				int cookie;
				// Each call yields a new cookie, even when the same handler was already added for
				// another dynamic map event.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the DynamicMapStarted field is filled, leaving the other three delegate
				// fields of this helper null.
				eventSinkHelper.m_DynamicMapStartedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for DynamicMapStarted event
		/// </summary>
		public void remove_DynamicMapStarted(IDynamicMapEvents_DynamicMapStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IDynamicMapEvents_SinkHelper eventSinkHelper = (IDynamicMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Helpers created for the Finished, BeforeDynamicDraw or AfterDynamicDraw
						// events have a null field here and are passed over.
						if ((eventSinkHelper.m_DynamicMapStartedDelegate != null) && (eventSinkHelper.m_DynamicMapStartedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Release happens only when the removed helper was the last of all
							// four events' helpers, not just the last DynamicMapStarted one.
							if (count <= 1)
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
		/// Adds an event handler for DynamicMapFinished event
		/// </summary>
		public void add_DynamicMapFinished(IDynamicMapEvents_DynamicMapFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IDynamicMapEvents_SinkHelper eventSinkHelper = new IDynamicMapEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Stores the DynamicMapFinished delegate; a helper listed here never matches in
				// the removal methods of the other three events.
				eventSinkHelper.m_DynamicMapFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for DynamicMapFinished event
		/// </summary>
		public void remove_DynamicMapFinished(IDynamicMapEvents_DynamicMapFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IDynamicMapEvents_SinkHelper eventSinkHelper = (IDynamicMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_DynamicMapFinishedDelegate != null) && (eventSinkHelper.m_DynamicMapFinishedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Same shared-count rule: other dynamic map handlers still listed keep
							// the connection point alive.
							if (count <= 1)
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
		/// Adds an event handler for BeforeDynamicDraw event
		/// </summary>
		public void add_BeforeDynamicDraw(IDynamicMapEvents_BeforeDynamicDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IDynamicMapEvents_SinkHelper eventSinkHelper = new IDynamicMapEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Stores the BeforeDynamicDraw delegate in a helper of its own, with its own
				// cookie.
				eventSinkHelper.m_BeforeDynamicDrawDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for BeforeDynamicDraw event
		/// </summary>
		public void remove_BeforeDynamicDraw(IDynamicMapEvents_BeforeDynamicDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IDynamicMapEvents_SinkHelper eventSinkHelper = (IDynamicMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Matches by delegate equality among BeforeDynamicDraw helpers only; later
						// duplicates of the same handler stay subscribed.
						if ((eventSinkHelper.m_BeforeDynamicDrawDelegate != null) && (eventSinkHelper.m_BeforeDynamicDrawDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count <= 1)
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
		/// Adds an event handler for AfterDynamicDraw event
		/// </summary>
		public void add_AfterDynamicDraw(IDynamicMapEvents_AfterDynamicDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IDynamicMapEvents_SinkHelper eventSinkHelper = new IDynamicMapEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Stores the AfterDynamicDraw delegate; removal looks it up by this field.
				eventSinkHelper.m_AfterDynamicDrawDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for AfterDynamicDraw event
		/// </summary>
		public void remove_AfterDynamicDraw(IDynamicMapEvents_AfterDynamicDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IDynamicMapEvents_SinkHelper eventSinkHelper = (IDynamicMapEvents_SinkHelper)m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_AfterDynamicDrawDelegate != null) && (eventSinkHelper.m_AfterDynamicDrawDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// After release both fields are null, so a later remove_ on any
							// dynamic map event returns at the null-list check.
							if (count <= 1)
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
		/// Casts the source to IConnectionPointContainer, so a source without that interface is
		/// rejected at construction rather than at the first add_.
		/// </summary>
		public IDynamicMapEvents_EventProvider(object eventSource)
		{
			// Save a weak reference to our source and its IConnectionPointContainer interface
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource, false);
		}

		public void Dispose()
		{
			// Delegates to Finalize, then suppresses the finalizer so cleanup runs once.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	// 
	// Event Source Class Wrapper implementation for COM Connectable Object 
	// (Coclass - IMap)
	// 
	internal sealed partial class IMapEvents2_EventProvider : System.IDisposable
	{
		private void Init()
		{
			IConnectionPoint pCP = null;
			// Identifier of a further map event interface; this provider keeps a connection point
			// separate from the other map providers even when they wrap the same map.
			Guid riid = new Guid(new byte[] { 0x7b, 0x96, 0x8a, 0x63, 0x27, 0x17, 0xc3, 0x4b, 0xbd, 0x0d, 0x22, 0x41, 0x3f, 0x41, 0x13, 0x82 });

			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds an event handler for TableChanged event
		/// </summary>
		public void add_TableChanged(IMapEvents2_TableChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IMapEvents2_SinkHelper eventSinkHelper = new IMapEvents2_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the TableChanged field is set on this helper.
				eventSinkHelper.m_TableChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for TableChanged event
		/// </summary>
		public void remove_TableChanged(IMapEvents2_TableChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents2_SinkHelper eventSinkHelper = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[index];
						// Skips helpers made for ActiveGraphicsLayerChanged, whose TableChanged
						// field is null.
						if ((eventSinkHelper.m_TableChangedDelegate != null) && (eventSinkHelper.m_TableChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The shared list holds TableChanged and ActiveGraphicsLayerChanged
							// helpers, so release waits until both kinds are gone.
							if (count <= 1)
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
		/// Adds an event handler for ActiveGraphicsLayerChanged event
		/// </summary>
		public void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IMapEvents2_SinkHelper eventSinkHelper = new IMapEvents2_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Stores the ActiveGraphicsLayerChanged delegate alongside a cookie of its own.
				eventSinkHelper.m_ActiveGraphicsLayerChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for ActiveGraphicsLayerChanged event
		/// </summary>
		public void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents2_SinkHelper eventSinkHelper = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[index];
						// Only the first equal delegate is removed; any duplicate subscription
						// stays listed.
						if ((eventSinkHelper.m_ActiveGraphicsLayerChangedDelegate != null) && (eventSinkHelper.m_ActiveGraphicsLayerChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count <= 1)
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
		/// Stores a short weak reference, so this provider does not keep the source alive.
		/// </summary>
		public IMapEvents2_EventProvider(object eventSource)
		{
			// Save a weak reference to our source and its IConnectionPointContainer interface
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource, false);
		}

		public void Dispose()
		{
			// Runs the finalizer's cleanup now and then suppresses it.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	// 
	// Event Source Class Wrapper implementation for COM Connectable Object 
	// (Coclass - IMap)
	// 
	internal sealed partial class IMapEvents3_EventProvider : System.IDisposable
	{
		private void Init()
		{
			IConnectionPoint pCP = null;
			// Identifier of the third map event interface; it covers the BeginBuildCache and
			// EndBuildCache events.
			Guid riid = new Guid(new byte[] { 0x86, 0x26, 0xba, 0xc1, 0xac, 0x83, 0x40, 0x4d, 0x8b, 0xbb, 0x54, 0x8d, 0x3f, 0x22, 0x08, 0x08 });

			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds an event handler for BeginBuildCache event
		/// </summary>
		public void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IMapEvents3_SinkHelper eventSinkHelper = new IMapEvents3_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the BeginBuildCache field is filled on the new helper.
				eventSinkHelper.m_BeginBuildCacheDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for BeginBuildCache event
		/// </summary>
		public void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents3_SinkHelper eventSinkHelper = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[index];
						// EndBuildCache helpers have a null field here and are skipped.
						if ((eventSinkHelper.m_BeginBuildCacheDelegate != null) && (eventSinkHelper.m_BeginBuildCacheDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Release happens when neither BeginBuildCache nor EndBuildCache
							// handlers remain in the shared list.
							if (count <= 1)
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
		/// Adds an event handler for EndBuildCache event
		/// </summary>
		public void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				IMapEvents3_SinkHelper eventSinkHelper = new IMapEvents3_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Stores the EndBuildCache delegate with its own cookie, so it can be unadvised
				// separately.
				eventSinkHelper.m_EndBuildCacheDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes an event handler for EndBuildCache event
		/// </summary>
		public void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMapEvents3_SinkHelper eventSinkHelper = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EndBuildCacheDelegate != null) && (eventSinkHelper.m_EndBuildCacheDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// A count above one keeps the connection point for the remaining cache
							// handlers.
							if (count <= 1)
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
		/// No COM lookup happens here; Init defers that until the first handler is added.
		/// </summary>
		public IMapEvents3_EventProvider(object eventSource)
		{
			// Save a weak reference to our source and its IConnectionPointContainer interface
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource, false);
		}

		public void Dispose()
		{
			// Cleanup runs once: Finalize now, and the GC finalizer is suppressed afterwards.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
