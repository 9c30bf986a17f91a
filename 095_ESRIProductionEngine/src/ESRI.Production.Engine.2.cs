/*
 * Connects .NET delegates to the events of a COM source object through a COM connection point. The
 * constructor keeps only a weak reference to that object. The first handler added calls Init,
 * which looks up the connection point for one fixed interface ID and creates an empty list of
 * sinks. Each add method creates its own IFileEvents_SinkHelper, advises it on the connection
 * point, and stores the returned cookie and the delegate in it. Each remove method unadvises the
 * first sink holding an equal delegate, and releases the connection point when the last sink of
 * any event is gone. All of these methods lock on the provider itself.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;
					
	/// <summary>
	///AfterFileUndoCheckOut event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileUndoCheckOutEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileUndoCheckOut event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	public delegate void IFileEvents_BeforeFileUndoCheckOutEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileGetLocalCopy event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	public delegate void IFileEvents_BeforeFileGetLocalCopyEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///AfterFileGetLocalCopy event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileGetLocalCopyEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFilePublish event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="overWrite"></param>
	/// <param name="option"></param>
	public delegate void IFileEvents_BeforeFilePublishEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeDeleteFileVersion event handler delegate.
	/// </summary>
	/// <param name="fileVersion"></param>
	public delegate void IFileEvents_BeforeDeleteFileVersionEventHandler(IFileEventArgs a);

	/// <summary>
	///BeforeRestoreFileVersion event handler delegate.
	/// </summary>
	/// <param name="fileVersion"></param>
	/// <param name="targetName"></param>
	public delegate void IFileEvents_BeforeRestoreFileVersionEventHandler(IFileEventArgs a);

	/// <summary>
	///BeforeUnpublishFile event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	public delegate void IFileEvents_BeforeUnpublishFileEventHandler(IFileEventArgs a);

	/// <summary>
	///AfterFileAdd event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="option"></param>
	/// <param name="fileVersion"></param>
	/// <param name="comment"></param>
	/// <param name="keepCheckedOut"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileAddEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileAdd event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="comment"></param>
	/// <param name="keepCheckedOut"></param>
	public delegate void IFileEvents_BeforeFileAddEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///AfterFileDelete event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileDeleteEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileDelete event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	public delegate void IFileEvents_BeforeFileDeleteEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///AfterFileCheckIn event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileCheckInEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileCheckIn event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	public delegate void IFileEvents_BeforeFileCheckInEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///AfterFileCheckOut event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="overWrite"></param>
	/// <param name="eventStatus"></param>
	public delegate void IFileEvents_AfterFileCheckOutEventHandler(IProductLibraryEventArgs a);

	/// <summary>
	///BeforeFileCheckOut event handler delegate.
	/// </summary>
	/// <param name="file"></param>
	/// <param name="fileVersion"></param>
	/// <param name="option"></param>
	/// <param name="overWrite"></param>
	public delegate void IFileEvents_BeforeFileCheckOutEventHandler(IProductLibraryEventArgs a);

	//
	// Summary:
	//     Class representing the event provider for the Production.FileEvents interface.
	internal sealed partial class IFileEvents_EventProvider : IFileEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, with trackResurrection false, so the provider does not keep the COM source object
		/// alive. Init reads Target each time it runs, so the object must still be reachable and
		/// implement IConnectionPointContainer whenever a handler is added with no connection point
		/// held.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One IFileEvents_SinkHelper per added handler, for every event, in the order they were
		/// added. It is null before the first add and again after the last sink is removed; the
		/// remove methods check for null, so removing before any add does nothing.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set only by Init and cleared only when a remove method drops the last sink. The add
		/// methods treat null as the sign that Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Called from the add methods, under their lock, whenever no connection point is held. It
		/// asks the container for the connection point of the interface ID below and starts a new,
		/// empty sink list. A failing lookup surfaces as an exception from FindConnectionPoint
		/// before either field is assigned.
		/// </summary>
		private void Init()
		{
			// Filled through the out parameter and copied to the field only after
			// FindConnectionPoint returns. A lookup that throws therefore leaves m_ConnectionPoint
			// null, and the next add tries Init again.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint=null;
			// Interface ID of the outgoing interface whose connection point is requested. It is a
			// local so it can be passed by ref, as the ComTypes signature requires.
			System.Guid iid =new System.Guid(0xE6141344,0xA07E,0x4857,0x84,0xC1,0xD5,0xE9,0xAE,0xA7,0xFC,0xBA);
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint( ref iid ,out pConnectionPoint);
			m_ConnectionPoint=pConnectionPoint;
			// Created only after the lookup succeeds. The remove methods null this list together
			// with the connection point, so once each lock is released the two fields are either
			// both null or both set.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		
		/// <summary>
		/// Adds a handler by giving it its own COM sink. Each call advises a new
		/// IFileEvents_SinkHelper, even for a delegate already added, so adding the same delegate
		/// twice makes two sinks and needs two removes.
		/// </summary>
		public void add_BeforeFileAdd(IFileEvents_BeforeFileAddEventHandler value)
		{
			// Every add and remove method takes this same lock on the provider. Init, list changes
			// and the release of the connection point therefore never interleave across threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Lazy start: the first add, or the first add after the last sink was removed,
				// finds the connection point and creates the list.
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the sink is stored. If it throws, the finally still releases
				// the lock, and the list is left unchanged, so no entry points at a sink that was
				// never advised.
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				// The cookie identifies this sink to the connection point; the remove methods pass
				// it back to Unadvise.
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				// Only the BeforeFileAdd field is set on this sink. Each remove method matches on
				// its own field alone, so this sink can be removed only through
				// remove_BeforeFileAdd.
				iFileEvents_SinkHelper.m_BeforeFileAddDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink whose BeforeFileAdd delegate equals value under Delegate.Equals,
		/// so a separate delegate instance over the same target and method also matches. If nothing
		/// matches, or nothing was added, the call does nothing.
		/// </summary>
		public void remove_BeforeFileAdd(IFileEvents_BeforeFileAddEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					// Count is read before RemoveAt, so it still includes the sink being removed.
					// The loop breaks right after a removal, so the shorter list is never indexed
					// with the old count.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Sinks made by the other add methods leave this field unset, so the null
						// check skips them instead of calling Equals on null.
						if (iFileEvents_SinkHelper.m_BeforeFileAddDelegate != null && iFileEvents_SinkHelper.m_BeforeFileAddDelegate.Equals(value))
						{
							// The sink leaves the list first and is then unadvised with the cookie
							// stored when it was added.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
							// count <= 1 means the sink just removed was the last one for any
							// event. Example: with a BeforeFileAdd sink and an AfterFileCheckIn
							// sink, the first remove sees count 2 and keeps the connection point;
							// the second sees count 1 and releases it.
							if (count <= 1)
							{
								// Releases the runtime callable wrapper for the connection point
								// and then nulls both fields, so the next add runs Init and gets a
								// fresh connection point and list.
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
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Same steps as add_BeforeFileAdd, with the handler stored in the sink's AfterFileAdd
		/// field. The new sink joins the one shared list, so it counts toward the last-sink check
		/// in every remove method.
		/// </summary>
		public void add_AfterFileAdd(IFileEvents_AfterFileAddEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileAddDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the AfterFileAdd field. A delegate that was added for a different event
		/// is not found here, and its sink stays advised.
		/// </summary>
		public void remove_AfterFileAdd(IFileEvents_AfterFileAddEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals compares target and method, so a handler built again
						// from the same instance method removes the sink added earlier.
						if (iFileEvents_SinkHelper.m_AfterFileAddDelegate != null && iFileEvents_SinkHelper.m_AfterFileAddDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// One sink per call: three handlers added across any events give three advised sinks,
		/// three list entries and three separate cookies on the one connection point.
		/// </summary>
		public void add_BeforeFileDelete(IFileEvents_BeforeFileDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFileDeleteDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the same delegate was added twice for BeforeFileDelete, one call removes only the
		/// earlier sink, because the loop stops at the first match. The later sink keeps its
		/// registration until a second remove.
		/// </summary>
		public void remove_BeforeFileDelete(IFileEvents_BeforeFileDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFileDeleteDelegate != null && iFileEvents_SinkHelper.m_BeforeFileDeleteDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie from the add call, so only this sink is
							// detached; the other sinks on the same connection point keep
							// receiving calls.
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// If an earlier remove released the connection point, the null check below runs Init
		/// again. That needs the weakly held source object to still be alive.
		/// </summary>
		public void add_AfterFileDelete(IFileEvents_AfterFileDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileDeleteDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When the list is null, because nothing was added or the last sink was removed, this
		/// returns at once. m_ConnectionPoint is null too in that state, so it is not touched.
		/// </summary>
		public void remove_AfterFileDelete(IFileEvents_AfterFileDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_AfterFileDeleteDelegate != null && iFileEvents_SinkHelper.m_AfterFileDeleteDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// The lock is released in finally, so an exception from Init or Advise still leaves the
		/// provider unlocked for the next caller.
		/// </summary>
		public void add_BeforeFileCheckIn(IFileEvents_BeforeFileCheckInEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFileCheckInDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the BeforeFileCheckIn field only. Example: with sinks for BeforeFileAdd,
		/// BeforeFileCheckIn and AfterFileCheckIn in that order, the loop skips index 0, removes
		/// index 1 and breaks; count was 3, so the connection point stays.
		/// </summary>
		public void remove_BeforeFileCheckIn(IFileEvents_BeforeFileCheckInEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFileCheckInDelegate != null && iFileEvents_SinkHelper.m_BeforeFileCheckInDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the AfterFileCheckIn field of a newly advised sink. This is the
		/// same pattern as every other add method here, differing only in which field is set.
		/// </summary>
		public void add_AfterFileCheckIn(IFileEvents_AfterFileCheckInEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileCheckInDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one AfterFileCheckIn sink at most per call. The connection point is released
		/// only if that sink was the last in the shared list.
		/// </summary>
		public void remove_AfterFileCheckIn(IFileEvents_AfterFileCheckInEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_AfterFileCheckInDelegate != null && iFileEvents_SinkHelper.m_AfterFileCheckInDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
							// With a single sink in the list, count is 1 here even though the list
							// is now empty, so the release branch runs.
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the BeforeFileCheckOut field. The lazy Init call means this can be
		/// the call that first finds the connection point.
		/// </summary>
		public void add_BeforeFileCheckOut(IFileEvents_BeforeFileCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFileCheckOutDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A null value matches nothing, since the check requires a non-null stored delegate and
		/// Equals against null is false. Such a call leaves every sink in place.
		/// </summary>
		public void remove_BeforeFileCheckOut(IFileEvents_BeforeFileCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFileCheckOutDelegate != null && iFileEvents_SinkHelper.m_BeforeFileCheckOutDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the AfterFileCheckOut field of its own sink and appends that sink
		/// to the shared list.
		/// </summary>
		public void add_AfterFileCheckOut(IFileEvents_AfterFileCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileCheckOutDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search as the other remove methods, keyed on the AfterFileCheckOut field. When it
		/// empties the list, the connection point and list are dropped together.
		/// </summary>
		public void remove_AfterFileCheckOut(IFileEvents_AfterFileCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_AfterFileCheckOutDelegate != null && iFileEvents_SinkHelper.m_AfterFileCheckOutDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the BeforeFileUndoCheckOut field. Calls from several threads are
		/// serialized by the lock, so each gets its own cookie and list entry.
		/// </summary>
		public void add_BeforeFileUndoCheckOut(IFileEvents_BeforeFileUndoCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFileUndoCheckOutDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink whose BeforeFileUndoCheckOut delegate equals value, then
		/// unadvises it by cookie.
		/// </summary>
		public void remove_BeforeFileUndoCheckOut(IFileEvents_BeforeFileUndoCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFileUndoCheckOutDelegate != null && iFileEvents_SinkHelper.m_BeforeFileUndoCheckOutDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the AfterFileUndoCheckOut field of a newly advised sink.
		/// </summary>
		public void add_AfterFileUndoCheckOut(IFileEvents_AfterFileUndoCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileUndoCheckOutDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search and last-sink release as the other remove methods, keyed on
		/// AfterFileUndoCheckOut.
		/// </summary>
		public void remove_AfterFileUndoCheckOut(IFileEvents_AfterFileUndoCheckOutEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_AfterFileUndoCheckOutDelegate != null && iFileEvents_SinkHelper.m_AfterFileUndoCheckOutDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the BeforeFileGetLocalCopy field. Because each handler has its own
		/// sink, a handler is advised separately from handlers for other events.
		/// </summary>
		public void add_BeforeFileGetLocalCopy(IFileEvents_BeforeFileGetLocalCopyEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFileGetLocalCopyDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one BeforeFileGetLocalCopy sink per call. Sinks for other events are passed over
		/// by the null check on this field.
		/// </summary>
		public void remove_BeforeFileGetLocalCopy(IFileEvents_BeforeFileGetLocalCopyEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFileGetLocalCopyDelegate != null && iFileEvents_SinkHelper.m_BeforeFileGetLocalCopyDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the AfterFileGetLocalCopy field of its own advised sink.
		/// </summary>
		public void add_AfterFileGetLocalCopy(IFileEvents_AfterFileGetLocalCopyEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_AfterFileGetLocalCopyDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search and last-sink release as the other remove methods, keyed on
		/// AfterFileGetLocalCopy.
		/// </summary>
		public void remove_AfterFileGetLocalCopy(IFileEvents_AfterFileGetLocalCopyEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_AfterFileGetLocalCopyDelegate != null && iFileEvents_SinkHelper.m_AfterFileGetLocalCopyDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the BeforeFilePublish field of a newly advised sink, appended to
		/// the shared list.
		/// </summary>
		public void add_BeforeFilePublish(IFileEvents_BeforeFilePublishEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeFilePublishDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the BeforeFilePublish field alone, and at most one sink is removed per call.
		/// </summary>
		public void remove_BeforeFilePublish(IFileEvents_BeforeFilePublishEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeFilePublishDelegate != null && iFileEvents_SinkHelper.m_BeforeFilePublishDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler in the BeforeDeleteFileVersion field. Its delegate type takes
		/// IFileEventArgs rather than IProductLibraryEventArgs, but the sink handling is the same.
		/// </summary>
		public void add_BeforeDeleteFileVersion(IFileEvents_BeforeDeleteFileVersionEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeDeleteFileVersionDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink whose BeforeDeleteFileVersion delegate equals value, releasing
		/// the connection point if it was the last sink.
		/// </summary>
		public void remove_BeforeDeleteFileVersion(IFileEvents_BeforeDeleteFileVersionEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeDeleteFileVersionDelegate != null && iFileEvents_SinkHelper.m_BeforeDeleteFileVersionDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler, which takes IFileEventArgs, in the BeforeRestoreFileVersion field of
		/// its own advised sink.
		/// </summary>
		public void add_BeforeRestoreFileVersion(IFileEvents_BeforeRestoreFileVersionEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeRestoreFileVersionDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search and last-sink release as the other remove methods, keyed on
		/// BeforeRestoreFileVersion.
		/// </summary>
		public void remove_BeforeRestoreFileVersion(IFileEvents_BeforeRestoreFileVersionEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeRestoreFileVersionDelegate != null && iFileEvents_SinkHelper.m_BeforeRestoreFileVersionDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		
		/// <summary>
		/// Stores the handler, which takes IFileEventArgs, in the BeforeUnpublishFile field of its
		/// own advised sink.
		/// </summary>
		public void add_BeforeUnpublishFile(IFileEvents_BeforeUnpublishFileEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint==null)
					Init();
				IFileEvents_SinkHelper iFileEvents_SinkHelper = new IFileEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(iFileEvents_SinkHelper, out cookie);
				iFileEvents_SinkHelper.m_dwCookie = cookie;
				iFileEvents_SinkHelper.m_BeforeUnpublishFileDelegate = value;
				m_aEventSinkHelpers.Add(iFileEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search and last-sink release as the other remove methods, keyed on
		/// BeforeUnpublishFile. After this releases the last sink, a later add of any event starts
		/// again from Init.
		/// </summary>
		public void remove_BeforeUnpublishFile(IFileEvents_BeforeUnpublishFileEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers!=null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IFileEvents_SinkHelper iFileEvents_SinkHelper = (IFileEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iFileEvents_SinkHelper.m_BeforeUnpublishFileDelegate != null && iFileEvents_SinkHelper.m_BeforeUnpublishFileDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iFileEvents_SinkHelper.m_dwCookie);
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		

		/// <summary>
		/// The cast runs here, so an object that does not implement IConnectionPointContainer fails
		/// at construction rather than at the first add. No connection point is looked up until a
		/// handler is added.
		/// </summary>
		public IFileEvents_EventProvider(object pObject)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObject, false);
		}

		/// <summary>
		/// Runs Finalize directly, then tells the runtime not to run it again for this object.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
