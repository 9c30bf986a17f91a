/*
 * Exposes the COM connection-point events of a schematic project object as .NET add and remove
 * handler methods. The constructor stores the source object as a connection point container. The
 * first subscription, or the first one after all handlers were removed, calls Init, which looks up
 * one connection point and starts a fresh list of sink helpers. Each add method advises a new sink
 * helper on that connection point, stores the returned cookie and one delegate on it, and appends
 * it to the list. Each remove method drops the first helper holding an equal delegate, unadvises
 * its cookie, and releases the connection point once no helper is left. All add and remove work
 * runs under a lock on the provider, because every method shares the list and the connection
 * point.
 */
using ESRI.ArcGIS.Schematic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Schematic
{

	internal sealed partial class INgProjectEvents_EventProvider : INgProjectEvents_Event, System.IDisposable
	{

		/// <summary>
		/// The source object's connection point container. The constructor sets it once, and only
		/// Init uses it, to look up the connection point. Nothing here clears or releases it.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per active subscription, across all event kinds. It is null before
		/// the first add and again after the last remove, so the remove methods test it for null
		/// before scanning.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the event interface. Null means no subscription is active, and the
		/// add methods treat that as the signal to call Init. It is released and cleared together
		/// with the list when the final helper is removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty helper list. Callers invoke it only
		/// while holding the lock and only when m_ConnectionPoint is null, so any earlier list has
		/// already been dropped.
		/// </summary>
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			// Interface identifier of the outgoing event interface, which FindConnectionPoint
			// takes by reference. It must name the interface the sink helper answers to.
			System.Guid tmpGUID = new System.Guid(new byte[]{0x70, 0x4d, 0x33, 0x9b, 0x5f, 0xd7, 0xd4, 0x11, 0x82, 0x62, 0x0, 0x50, 0x4, 0x87, 0xcc, 0x1a});

			// FindConnectionPoint returns its result through an out parameter, hence the temporary
			// that is copied into the field next.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmpConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmpConnectionPoint;

			// A new list is created on every Init, so helpers from an earlier, fully released
			// connection never mix with ones advised on the new connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Subscribes an OnKeyDownOnView handler. Each call advises a separate sink helper. Adding
		/// the same delegate twice therefore gives two helpers, two cookies and two registrations,
		/// and two removes are needed to undo it.
		/// </summary>
		public void add_OnKeyDownOnView(INgProjectEvents_OnKeyDownOnViewEventHandler TheDelegate)
		{
			// Serialises this add against every other add and remove on the same provider, since
			// all of them read and replace the shared list and connection point.
			lock (this)
			{
				// Lazy setup: no connection point exists before the first subscription or after
				// the last one was removed. For example, add, remove, add calls Init twice.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// The helper is the sink object the event source calls. It carries its own cookie
				// and exactly one handler field, with the other fields left null.
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				// Advise registers the helper as a sink and returns the cookie that later
				// identifies this very registration to Unadvise.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie is kept on the helper so the matching remove method can unadvise
				// exactly this registration.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnKeyDownOnViewDelegate = TheDelegate;
				// The helper is appended only after Advise has returned, so every listed helper
				// holds a cookie from the current connection point.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnKeyDownOnView handler. Calling it before any add, after everything was
		/// removed, or with a handler that was never added changes nothing.
		/// </summary>
		public void remove_OnKeyDownOnView(INgProjectEvents_OnKeyDownOnViewEventHandler TheDelegate)
		{
			lock (this)
			{
				// A null list means no subscription is active and there is no connection point to
				// unadvise.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read once. The loop stops at the first match, so the list that
					// shrinks after RemoveAt is never indexed past its end.
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Helpers for other events share the list and leave this field null, so
						// the null test skips them. Delegate Equals compares target and method, so
						// a fresh delegate built from the same method and object also matches.
						if (tmpSinkHelper.m_OnKeyDownOnViewDelegate != null && tmpSinkHelper.m_OnKeyDownOnViewDelegate.Equals(TheDelegate))
						{
							// The helper leaves the list before its cookie is unadvised. Both
							// steps happen under the lock, so no other add or remove sees the
							// in-between state.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// tmpCount is the count before RemoveAt, so a value of 1 means the
							// list is now empty. With two helpers, removing one sees 2 and keeps
							// the connection point; removing the other then sees 1 and releases
							// it.
							if (tmpCount <= 1)
							{
								// Releases this wrapper's reference to the connection point and
								// nulls both fields, so the next add goes through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first matching helper is removed per call, so a handler
							// that was added twice needs a second call.
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes an OnClickOnView handler. It advises a new sink helper on the shared
		/// connection point, and creates that connection point first when no subscription is
		/// active.
		/// </summary>
		public void add_OnClickOnView(INgProjectEvents_OnClickOnViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				// The cookie written here is the only link between this helper and its
				// registration at the source.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnViewDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnView handler. The first helper in list order whose
		/// OnClickOnView delegate equals the argument is dropped and unadvised.
		/// </summary>
		public void remove_OnClickOnView(INgProjectEvents_OnClickOnViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnViewDelegate != null && tmpSinkHelper.m_OnClickOnViewDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with one OnClickOnView helper and one OnTrace helper
							// listed, tmpCount is 2 here, so the connection point stays for the
							// remaining OnTrace helper.
							if (tmpCount <= 1)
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
		/// Subscribes an OnClickOnElement handler. The helper stores the delegate in its
		/// OnClickOnElement field only, and that is how the remove method later tells it apart.
		/// </summary>
		public void add_OnClickOnElement(INgProjectEvents_OnClickOnElementEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnElementDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnElement handler. A helper that holds the same delegate for a
		/// different event is not matched, because only this event's field is compared.
		/// </summary>
		public void remove_OnClickOnElement(INgProjectEvents_OnClickOnElementEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnElementDelegate != null && tmpSinkHelper.m_OnClickOnElementDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
							{
								// The last helper is gone, so the connection point is released
								// here rather than kept, leaving an idle provider with no
								// connection point.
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
		/// Subscribes an OnClickOnElementType handler. It always creates a new registration, with
		/// no check for an existing equal handler.
		/// </summary>
		public void add_OnClickOnElementType(INgProjectEvents_OnClickOnElementTypeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnElementTypeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnElementType handler by scanning the shared list from index 0
		/// and stopping at the first equal delegate.
		/// </summary>
		public void remove_OnClickOnElementType(INgProjectEvents_OnClickOnElementTypeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnElementTypeDelegate != null && tmpSinkHelper.m_OnClickOnElementTypeDelegate.Equals(TheDelegate))
						{
							// Removing by index during the scan works here, because the loop
							// breaks right after and never reads the next index.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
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
		/// Subscribes an OnClickOnProperty handler. Init runs inside the lock, so two threads
		/// adding at the same time cannot both create a connection point.
		/// </summary>
		public void add_OnClickOnProperty(INgProjectEvents_OnClickOnPropertyEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnPropertyDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnProperty handler. When no subscription is active, the null list
		/// makes the call do nothing.
		/// </summary>
		public void remove_OnClickOnProperty(INgProjectEvents_OnClickOnPropertyEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnPropertyDelegate != null && tmpSinkHelper.m_OnClickOnPropertyDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie saved at add time, which ends the source's
							// calls into this helper.
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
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
		/// Subscribes an OnClickOnPropertyFilter handler, adding one helper and one cookie to the
		/// shared state.
		/// </summary>
		public void add_OnClickOnPropertyFilter(INgProjectEvents_OnClickOnPropertyFilterEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnPropertyFilterDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnPropertyFilter handler. If several equal handlers were added,
		/// the one added earliest is removed first.
		/// </summary>
		public void remove_OnClickOnPropertyFilter(INgProjectEvents_OnClickOnPropertyFilterEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnPropertyFilterDelegate != null && tmpSinkHelper.m_OnClickOnPropertyFilterDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// A count of 1 or less before removal means 0 after it, the point at
							// which no subscription of any event remains.
							if (tmpCount <= 1)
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
		/// Subscribes an OnClickOnFlag handler. Init asks the container given to the constructor
		/// for the connection point, so that container must already be set.
		/// </summary>
		public void add_OnClickOnFlag(INgProjectEvents_OnClickOnFlagEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnClickOnFlagDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnClickOnFlag handler. Helpers for other events stay advised and keep
		/// the connection point alive.
		/// </summary>
		public void remove_OnClickOnFlag(INgProjectEvents_OnClickOnFlagEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnClickOnFlagDelegate != null && tmpSinkHelper.m_OnClickOnFlagDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
							{
								// After this the list field is null rather than empty, which is
								// what the null check in every remove method relies on.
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
		/// Subscribes an OnSelectionChange handler by advising a new helper and storing the
		/// delegate in its OnSelectionChange field.
		/// </summary>
		public void add_OnSelectionChange(INgProjectEvents_OnSelectionChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnSelectionChangeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnSelectionChange handler. Matching is by delegate equality, so a new
		/// delegate for the same method and target removes the one added earlier.
		/// </summary>
		public void remove_OnSelectionChange(INgProjectEvents_OnSelectionChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnSelectionChangeDelegate != null && tmpSinkHelper.m_OnSelectionChangeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with three helpers listed, tmpCount is 3 and nothing is
							// released. Teardown happens only when the count read before removal
							// is 1.
							if (tmpCount <= 1)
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
		/// Subscribes an OnMoveElements handler. The cookie lives on the helper itself, not in a
		/// separate table.
		/// </summary>
		public void add_OnMoveElements(INgProjectEvents_OnMoveElementsEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMoveElementsDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnMoveElements handler, then drops the connection point if this emptied
		/// the list.
		/// </summary>
		public void remove_OnMoveElements(INgProjectEvents_OnMoveElementsEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnMoveElementsDelegate != null && tmpSinkHelper.m_OnMoveElementsDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The connection point field is replaced only after the list has been
							// emptied, so this is the same connection point the helper was advised
							// on.
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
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
		/// Subscribes an OnDropElements handler. Setup, Advise and the list append all happen
		/// within one lock acquisition.
		/// </summary>
		public void add_OnDropElements(INgProjectEvents_OnDropElementsEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnDropElementsDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnDropElements handler. It returns without any change when no helper
		/// carries an equal OnDropElements delegate.
		/// </summary>
		public void remove_OnDropElements(INgProjectEvents_OnDropElementsEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnDropElementsDelegate != null && tmpSinkHelper.m_OnDropElementsDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// tmpCount still holds the count from before the removal, which is why
							// this compares against 1 rather than 0.
							if (tmpCount <= 1)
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
		/// Subscribes an OnConnectionChange handler through its own sink helper and cookie.
		/// </summary>
		public void add_OnConnectionChange(INgProjectEvents_OnConnectionChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnConnectionChangeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnConnectionChange handler and, if it was the last remaining
		/// subscription, releases the connection point.
		/// </summary>
		public void remove_OnConnectionChange(INgProjectEvents_OnConnectionChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnConnectionChangeDelegate != null && tmpSinkHelper.m_OnConnectionChangeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie comes from the matching add call and is read from the
							// helper just taken out of the list.
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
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
		/// Subscribes an OnAskForSelectInSchematic handler. A null delegate is stored as given, and
		/// no remove call can ever match such a helper, because the remove test skips null fields.
		/// </summary>
		public void add_OnAskForSelectInSchematic(INgProjectEvents_OnAskForSelectInSchematicEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnAskForSelectInSchematicDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnAskForSelectInSchematic handler, comparing the argument against that
		/// event's field only.
		/// </summary>
		public void remove_OnAskForSelectInSchematic(INgProjectEvents_OnAskForSelectInSchematicEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnAskForSelectInSchematicDelegate != null && tmpSinkHelper.m_OnAskForSelectInSchematicDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Teardown threshold: only the removal that leaves zero helpers
							// releases the connection point.
							if (tmpCount <= 1)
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
		/// Subscribes an OnAskForSelectFromSchematic handler. Each subscription is its own COM
		/// registration rather than an entry multiplexed onto one shared sink.
		/// </summary>
		public void add_OnAskForSelectFromSchematic(INgProjectEvents_OnAskForSelectFromSchematicEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnAskForSelectFromSchematicDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnAskForSelectFromSchematic handler, scanning helpers in the order they
		/// were added.
		/// </summary>
		public void remove_OnAskForSelectFromSchematic(INgProjectEvents_OnAskForSelectFromSchematicEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnAskForSelectFromSchematicDelegate != null && tmpSinkHelper.m_OnAskForSelectFromSchematicDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount <= 1)
							{
								// The wrapper's reference is released before the field is cleared,
								// and no later call goes through it.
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
		/// Subscribes an OnTrace handler. The helper stays in the list until a remove_OnTrace call
		/// with an equal delegate.
		/// </summary>
		public void add_OnTrace(INgProjectEvents_OnTraceEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnTraceDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnTrace handler. A handler that was added only for some other event
		/// leaves everything unchanged.
		/// </summary>
		public void remove_OnTrace(INgProjectEvents_OnTraceEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnTraceDelegate != null && tmpSinkHelper.m_OnTraceDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: if OnTrace was the only subscription, tmpCount is 1, so the
							// list becomes null and the connection point is released.
							if (tmpCount <= 1)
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
		/// Subscribes an OnStatusChange handler, calling Advise before the helper is added to the
		/// list.
		/// </summary>
		public void add_OnStatusChange(INgProjectEvents_OnStatusChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnStatusChangeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnStatusChange handler. The lock keeps a concurrent add from using the
		/// connection point between Unadvise and release.
		/// </summary>
		public void remove_OnStatusChange(INgProjectEvents_OnStatusChangeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnStatusChangeDelegate != null && tmpSinkHelper.m_OnStatusChangeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Decides whether the connection point goes, using the count taken
							// before RemoveAt.
							if (tmpCount <= 1)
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
		/// Subscribes an OnRefreshToolbar handler. If the list was dropped earlier, Init supplies a
		/// fresh one before Add is called.
		/// </summary>
		public void add_OnRefreshToolbar(INgProjectEvents_OnRefreshToolbarEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnRefreshToolbarDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an OnRefreshToolbar handler, removing at most one helper per call.
		/// </summary>
		public void remove_OnRefreshToolbar(INgProjectEvents_OnRefreshToolbarEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnRefreshToolbarDelegate != null && tmpSinkHelper.m_OnRefreshToolbarDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// When this branch runs, both fields become null together, the state
							// the add methods test for.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeInitProject handler with its own helper and cookie.
		/// </summary>
		public void add_BeforeInitProject(INgProjectEvents_BeforeInitProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeInitProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeInitProject handler by unadvising the cookie recorded when it was
		/// added.
		/// </summary>
		public void remove_BeforeInitProject(INgProjectEvents_BeforeInitProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeInitProjectDelegate != null && tmpSinkHelper.m_BeforeInitProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Helpers of every event kind count here. A lone BeforeInitProject
							// helper among five others gives tmpCount 6, not 1.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeOpenProject handler. The connection point is looked up once and
		/// reused for as long as any helper is listed.
		/// </summary>
		public void add_BeforeOpenProject(INgProjectEvents_BeforeOpenProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeOpenProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeOpenProject handler. Only a helper with a non-null
		/// BeforeOpenProject field can match.
		/// </summary>
		public void remove_BeforeOpenProject(INgProjectEvents_BeforeOpenProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeOpenProjectDelegate != null && tmpSinkHelper.m_BeforeOpenProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// With zero helpers left after this removal, the connection point is
							// no longer held.
							if (tmpCount <= 1)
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
		/// Subscribes an AfterOpenProject handler, setting up the connection point first if none is
		/// held.
		/// </summary>
		public void add_AfterOpenProject(INgProjectEvents_AfterOpenProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterOpenProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an AfterOpenProject handler, taking the first equal delegate found in the
		/// list.
		/// </summary>
		public void remove_AfterOpenProject(INgProjectEvents_AfterOpenProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_AfterOpenProjectDelegate != null && tmpSinkHelper.m_AfterOpenProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with AfterOpenProject as the only subscription, the count
							// was 1 and is now 0, so the provider lets go of the connection point.
							if (tmpCount <= 1)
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
		/// Subscribes an AfterSaveProject handler. The same delegate may also be subscribed to
		/// other events, each through a helper of its own.
		/// </summary>
		public void add_AfterSaveProject(INgProjectEvents_AfterSaveProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterSaveProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an AfterSaveProject handler. With nothing subscribed, the method returns at
		/// the null check.
		/// </summary>
		public void remove_AfterSaveProject(INgProjectEvents_AfterSaveProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_AfterSaveProjectDelegate != null && tmpSinkHelper.m_AfterSaveProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Releasing here means a later add starts from a clean state through
							// Init.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeCloseProject handler while holding the provider's lock.
		/// </summary>
		public void add_BeforeCloseProject(INgProjectEvents_BeforeCloseProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeCloseProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeCloseProject handler. The scan ends at the first match, so its cost
		/// grows with the number of helpers ahead of it.
		/// </summary>
		public void remove_BeforeCloseProject(INgProjectEvents_BeforeCloseProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeCloseProjectDelegate != null && tmpSinkHelper.m_BeforeCloseProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The released connection point is also dropped from the field, so
							// that no stale reference stays behind.
							if (tmpCount <= 1)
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
		/// Subscribes an AfterCloseProject handler. The cookie returned by Advise is stored on the
		/// helper before the delegate is.
		/// </summary>
		public void add_AfterCloseProject(INgProjectEvents_AfterCloseProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterCloseProjectDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an AfterCloseProject handler and unadvises the helper that held it.
		/// </summary>
		public void remove_AfterCloseProject(INgProjectEvents_AfterCloseProjectEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_AfterCloseProjectDelegate != null && tmpSinkHelper.m_AfterCloseProjectDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with AfterCloseProject and BeforeCloseProject helpers
							// listed, removing this one sees tmpCount 2 and keeps the connection
							// point for the other.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeOpenDiagram handler. Like every add here, it accepts a handler that
		/// is already subscribed and never hands the cookie back to the caller.
		/// </summary>
		public void add_BeforeOpenDiagram(INgProjectEvents_BeforeOpenDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeOpenDiagramDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeOpenDiagram handler. The cookie is not exposed, so the caller must
		/// pass a delegate equal to the one that was added.
		/// </summary>
		public void remove_BeforeOpenDiagram(INgProjectEvents_BeforeOpenDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeOpenDiagramDelegate != null && tmpSinkHelper.m_BeforeOpenDiagramDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// When this removal empties the list, the provider returns to its
							// just-constructed state and holds only the container.
							if (tmpCount <= 1)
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
		/// Subscribes an AfterOpenDiagram handler through a new sink registration.
		/// </summary>
		public void add_AfterOpenDiagram(INgProjectEvents_AfterOpenDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterOpenDiagramDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an AfterOpenDiagram handler. Helpers for the other diagram events are
		/// skipped by the null field test.
		/// </summary>
		public void remove_AfterOpenDiagram(INgProjectEvents_AfterOpenDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_AfterOpenDiagramDelegate != null && tmpSinkHelper.m_AfterOpenDiagramDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// A count of one before removal shows the helper just removed was the
							// last one of any kind.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeCloseDiagram handler, appending its helper at the end of the shared
		/// list.
		/// </summary>
		public void add_BeforeCloseDiagram(INgProjectEvents_BeforeCloseDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeCloseDiagramDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeCloseDiagram handler. RemoveAt shifts later helpers down one place,
		/// which does no harm because the loop exits.
		/// </summary>
		public void remove_BeforeCloseDiagram(INgProjectEvents_BeforeCloseDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeCloseDiagramDelegate != null && tmpSinkHelper.m_BeforeCloseDiagramDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Teardown happens only when no subscription of any other event
							// remains.
							if (tmpCount <= 1)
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
		/// Subscribes an AfterOpenView handler. Because of the lock, Init, Advise and the append
		/// look like one step to other callers.
		/// </summary>
		public void add_AfterOpenView(INgProjectEvents_AfterOpenViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterOpenViewDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an AfterOpenView handler, looking only at helpers whose AfterOpenView field
		/// is set.
		/// </summary>
		public void remove_AfterOpenView(INgProjectEvents_AfterOpenViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_AfterOpenViewDelegate != null && tmpSinkHelper.m_AfterOpenViewDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with two AfterOpenView helpers holding equal delegates, the
							// first call sees 2 and keeps the connection point, and the second
							// call sees 1 and releases it.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeCloseView handler. A second add with the same delegate creates a
		/// second, independent registration.
		/// </summary>
		public void add_BeforeCloseView(INgProjectEvents_BeforeCloseViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeCloseViewDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeCloseView handler, stopping after the first helper whose
		/// BeforeCloseView delegate matches.
		/// </summary>
		public void remove_BeforeCloseView(INgProjectEvents_BeforeCloseViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeCloseViewDelegate != null && tmpSinkHelper.m_BeforeCloseViewDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The count was captured before RemoveAt, so 1 here means the list now
							// holds nothing.
							if (tmpCount <= 1)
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
		/// Subscribes a BeforeOpenView handler. If the lookup in Init throws, the exception leaves
		/// this method before any helper is advised or listed.
		/// </summary>
		public void add_BeforeOpenView(INgProjectEvents_BeforeOpenViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_BeforeOpenViewDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a BeforeOpenView handler. A call made while no connection point exists does
		/// nothing, because the list is then null.
		/// </summary>
		public void remove_BeforeOpenView(INgProjectEvents_BeforeOpenViewEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_BeforeOpenViewDelegate != null && tmpSinkHelper.m_BeforeOpenViewDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The connection point reference goes away only together with the
							// list, which keeps the two fields null or non-null as a pair.
							if (tmpCount <= 1)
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
		/// Subscribes an IsSessionSavedByFramework handler, giving it a dedicated helper whose
		/// other handler fields stay null.
		/// </summary>
		public void add_IsSessionSavedByFramework(INgProjectEvents_IsSessionSavedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsSessionSavedByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsSessionSavedByFramework handler, testing that field for null before
		/// calling Equals on it.
		/// </summary>
		public void remove_IsSessionSavedByFramework(INgProjectEvents_IsSessionSavedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsSessionSavedByFrameworkDelegate != null && tmpSinkHelper.m_IsSessionSavedByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// This is the removal that emptied the list, so the shared connection
							// point is released.
							if (tmpCount <= 1)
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
		/// Subscribes an IsDiagramSavedByFramework handler. The first add on a new provider also
		/// performs the connection point lookup.
		/// </summary>
		public void add_IsDiagramSavedByFramework(INgProjectEvents_IsDiagramSavedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsDiagramSavedByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsDiagramSavedByFramework handler, matching by delegate equality within
		/// that event's field.
		/// </summary>
		public void remove_IsDiagramSavedByFramework(INgProjectEvents_IsDiagramSavedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsDiagramSavedByFrameworkDelegate != null && tmpSinkHelper.m_IsDiagramSavedByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: after one add and one remove of this handler, both fields
							// are null again, just as right after construction.
							if (tmpCount <= 1)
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
		/// Subscribes an IsViewDestroyedByFramework handler through Advise, keeping the returned
		/// cookie on the helper.
		/// </summary>
		public void add_IsViewDestroyedByFramework(INgProjectEvents_IsViewDestroyedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsViewDestroyedByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsViewDestroyedByFramework handler. Nothing changes when no equal
		/// delegate is found.
		/// </summary>
		public void remove_IsViewDestroyedByFramework(INgProjectEvents_IsViewDestroyedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsViewDestroyedByFrameworkDelegate != null && tmpSinkHelper.m_IsViewDestroyedByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The release depends on the total helper count across all events, not
							// on the count for this event alone.
							if (tmpCount <= 1)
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
		/// Subscribes an IsPrintMadeByFramework handler by adding one more sink registration to the
		/// shared connection point.
		/// </summary>
		public void add_IsPrintMadeByFramework(INgProjectEvents_IsPrintMadeByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsPrintMadeByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsPrintMadeByFramework handler and unadvises the first matching helper.
		/// </summary>
		public void remove_IsPrintMadeByFramework(INgProjectEvents_IsPrintMadeByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsPrintMadeByFrameworkDelegate != null && tmpSinkHelper.m_IsPrintMadeByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The pre-removal count was 1, so no helper is left to keep the
							// connection point.
							if (tmpCount <= 1)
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
		/// Subscribes an IsDiagramOpenedByFramework handler, creating the connection point first
		/// when none is held.
		/// </summary>
		public void add_IsDiagramOpenedByFramework(INgProjectEvents_IsDiagramOpenedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsDiagramOpenedByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsDiagramOpenedByFramework handler, skipping helpers whose field for
		/// this event is null.
		/// </summary>
		public void remove_IsDiagramOpenedByFramework(INgProjectEvents_IsDiagramOpenedByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsDiagramOpenedByFrameworkDelegate != null && tmpSinkHelper.m_IsDiagramOpenedByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The connection point and the list are dropped together, so the next
							// subscription builds both anew.
							if (tmpCount <= 1)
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
		/// Subscribes an IsDigitMadeByFramework handler. Its registration stays active until a
		/// remove with an equal delegate.
		/// </summary>
		public void add_IsDigitMadeByFramework(INgProjectEvents_IsDigitMadeByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsDigitMadeByFrameworkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsDigitMadeByFramework handler. The earliest equal subscription is the
		/// one removed.
		/// </summary>
		public void remove_IsDigitMadeByFramework(INgProjectEvents_IsDigitMadeByFrameworkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsDigitMadeByFrameworkDelegate != null && tmpSinkHelper.m_IsDigitMadeByFrameworkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with four helpers of mixed kinds, removing this one sees 4,
							// so the connection point stays in use.
							if (tmpCount <= 1)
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
		/// Subscribes an IsElementRemoved handler by storing the delegate on a newly advised
		/// helper.
		/// </summary>
		public void add_IsElementRemoved(INgProjectEvents_IsElementRemovedEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsElementRemovedDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsElementRemoved handler. Passing a delegate that was never added leaves
		/// all helpers advised.
		/// </summary>
		public void remove_IsElementRemoved(INgProjectEvents_IsElementRemovedEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsElementRemovedDelegate != null && tmpSinkHelper.m_IsElementRemovedDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Only the final remaining helper triggers the release.
							if (tmpCount <= 1)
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
		/// Subscribes an IsRemoveEnabledOnDiagram handler under the same lock that guards every
		/// remove method.
		/// </summary>
		public void add_IsRemoveEnabledOnDiagram(INgProjectEvents_IsRemoveEnabledOnDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsRemoveEnabledOnDiagramDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsRemoveEnabledOnDiagram handler, scanning the list captured at the
		/// start of the loop.
		/// </summary>
		public void remove_IsRemoveEnabledOnDiagram(INgProjectEvents_IsRemoveEnabledOnDiagramEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsRemoveEnabledOnDiagramDelegate != null && tmpSinkHelper.m_IsRemoveEnabledOnDiagramDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Because tmpCount is read before the removal, the comparison uses 1,
							// which means none are left now.
							if (tmpCount <= 1)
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
		/// Subscribes an IsDigitEnabled handler, giving it a fresh helper with its own cookie.
		/// </summary>
		public void add_IsDigitEnabled(INgProjectEvents_IsDigitEnabledEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsDigitEnabledDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsDigitEnabled handler. Only that event's field is compared against the
		/// argument.
		/// </summary>
		public void remove_IsDigitEnabled(INgProjectEvents_IsDigitEnabledEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsDigitEnabledDelegate != null && tmpSinkHelper.m_IsDigitEnabledDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Once the connection point has been released, the next add goes back
							// through Init for a new connection point and list.
							if (tmpCount <= 1)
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
		/// Subscribes an IsDigitTypeEnabled handler, appending a new registration to the shared
		/// list.
		/// </summary>
		public void add_IsDigitTypeEnabled(INgProjectEvents_IsDigitTypeEnabledEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_IsDigitTypeEnabledDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes an IsDigitTypeEnabled handler. Equal delegates are removed one per call,
		/// oldest first.
		/// </summary>
		public void remove_IsDigitTypeEnabled(INgProjectEvents_IsDigitTypeEnabledEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_IsDigitTypeEnabledDelegate != null && tmpSinkHelper.m_IsDigitTypeEnabledDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// This branch runs only on the removal that takes the helper count
							// from 1 to 0.
							if (tmpCount <= 1)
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
		/// Subscribes a NameOfDigitNode handler by advising a helper that holds only this delegate.
		/// </summary>
		public void add_NameOfDigitNode(INgProjectEvents_NameOfDigitNodeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_NameOfDigitNodeDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a NameOfDigitNode handler. Helpers for NameOfDigitLink or
		/// NameOfDigitDrawing are not matched, even if they hold an equal delegate.
		/// </summary>
		public void remove_NameOfDigitNode(INgProjectEvents_NameOfDigitNodeEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_NameOfDigitNodeDelegate != null && tmpSinkHelper.m_NameOfDigitNodeDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Example: with NameOfDigitNode as the only subscription, the count of
							// 1 releases the connection point and nulls both fields.
							if (tmpCount <= 1)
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
		/// Subscribes a NameOfDigitLink handler, reusing the existing connection point whenever one
		/// is held.
		/// </summary>
		public void add_NameOfDigitLink(INgProjectEvents_NameOfDigitLinkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_NameOfDigitLinkDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a NameOfDigitLink handler by finding the first helper with an equal
		/// NameOfDigitLink delegate.
		/// </summary>
		public void remove_NameOfDigitLink(INgProjectEvents_NameOfDigitLinkEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_NameOfDigitLinkDelegate != null && tmpSinkHelper.m_NameOfDigitLinkDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The connection point is kept while any helper remains and is let go
							// only here.
							if (tmpCount <= 1)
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
		/// Subscribes a NameOfDigitDrawing handler. The helper goes into the list only after its
		/// Advise call has returned a cookie.
		/// </summary>
		public void add_NameOfDigitDrawing(INgProjectEvents_NameOfDigitDrawingEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_NameOfDigitDrawingDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes a NameOfDigitDrawing handler. An empty or missing list ends the call at
		/// once.
		/// </summary>
		public void remove_NameOfDigitDrawing(INgProjectEvents_NameOfDigitDrawingEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_NameOfDigitDrawingDelegate != null && tmpSinkHelper.m_NameOfDigitDrawingDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// When this runs, the provider holds no connection point until the
							// next add.
							if (tmpCount <= 1)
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
		/// Subscribes an OnRedraw handler. It is advised and listed like every other event, in the
		/// same shared list.
		/// </summary>
		public void add_OnRedraw(INgProjectEvents_OnRedrawEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnRedrawDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

        /// <summary>
        /// Unsubscribes an OnRedraw handler, removing the first helper whose OnRedraw delegate
        /// equals the argument.
        /// </summary>
        public void remove_OnRedraw(INgProjectEvents_OnRedrawEventHandler TheDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnRedrawDelegate != null && tmpSinkHelper.m_OnRedrawDelegate.Equals(TheDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: with OnRedraw and OnChangeExtent both subscribed, removing
                            // OnRedraw sees 2 and leaves the connection point for OnChangeExtent.
                            if (tmpCount <= 1)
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
        /// Subscribes an OnChangeExtent handler. This add follows the same lazy Init, Advise,
        /// cookie and append sequence as every other add method.
        /// </summary>
        public void add_OnChangeExtent(INgProjectEvents_OnChangeExtentEventHandler TheDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                INgProjectEvents_SinkHelper tmpSinkHelper = new INgProjectEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnChangeExtentDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

		/// <summary>
		/// Unsubscribes an OnChangeExtent handler, unadvising its cookie and releasing the
		/// connection point if it was the last helper.
		/// </summary>
		public void remove_OnChangeExtent(INgProjectEvents_OnChangeExtentEventHandler TheDelegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < tmpCount; i++)
					{
						INgProjectEvents_SinkHelper tmpSinkHelper = (INgProjectEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tmpSinkHelper.m_OnChangeExtentDelegate != null && tmpSinkHelper.m_OnChangeExtentDelegate.Equals(TheDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The test uses the helper count taken before RemoveAt, so a value of
							// 1 means the list was emptied just now.
							if (tmpCount <= 1)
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
		/// Stores the source object only. The connection point lookup is deferred until the first
		/// handler is added.
		/// </summary>
		public INgProjectEvents_EventProvider(object aContainer)
		{
			// The cast asks the object for the connection point container interface, and it throws
			// InvalidCastException if the object does not provide it.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) aContainer;
		}


		/// <summary>
		/// Calls Finalize directly, then tells the runtime not to finalize this object again.
		/// </summary>
		public void Dispose()
		{
			// Runs this class's Finalize method at the point of disposal instead of leaving it to
			// the garbage collector.
			Finalize();
			// Keeps the garbage collector from calling the finalizer a second time for an object
			// that has already been disposed.
			System.GC.SuppressFinalize(this);
		}
	}
}
