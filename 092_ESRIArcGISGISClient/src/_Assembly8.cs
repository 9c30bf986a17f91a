/*
 * Connects COM connection-point events from WMS, WFS and OGC API client objects to .NET delegates.
 * Each sink helper implements one event interface and passes each callback to the delegate it
 * holds, doing nothing when that delegate is null. The WMS event provider keeps a weak reference
 * to the source's connection-point container. The first add finds the connection point and creates
 * the sink list. Each add advises a new sink and stores its cookie, and each remove unadvises the
 * first matching sink, releasing the connection point when the last sink goes. The server
 * connection class declares members that the COM runtime carries out, with BSTR, interface and
 * VARIANT marshaling.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.GISClient
{
	
	/// <summary>
	/// The provider creates one instance for each subscribed handler and sets only one of its two
	/// delegates, so the other callback finds null and returns.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IWMSClientEvents_SinkHelper : IWMSClientEvents
	{
		public IWMSClientEvents_WMSRequestEventHandler m_WMSRequestDelegate;
		public IWMSClientEvents_WMSExceptionEventHandler m_WMSExceptionDelegate;
		/// <summary>
		/// Cookie returned by Advise and later passed to Unadvise to detach this sink; stays 0
		/// until the sink is advised.
		/// </summary>
		public int m_dwCookie;
		public void WMSRequest(IWMSServiceDescription A_1, string A_2, string A_3)
		{
			if (this.m_WMSRequestDelegate != null)
			{
				this.m_WMSRequestDelegate(A_1, A_2, A_3);
			}
		}
		public void WMSException(IWMSServiceDescription A_1, string A_2, string A_3, IWMSServiceExceptionHandler A_4)
		{
			if (this.m_WMSExceptionDelegate != null)
			{
				this.m_WMSExceptionDelegate(A_1, A_2, A_3, A_4);
			}
		}
		internal IWMSClientEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_WMSRequestDelegate = null;
			this.m_WMSExceptionDelegate = null;
		}
	}
	
	internal sealed partial class IWMSClientEvents_EventProvider : IWMSClientEvents_Event, IDisposable
	{
		/// <summary>
		/// Held as a short weak reference (false), so the provider does not keep the event source
		/// alive.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sink helpers for both event kinds in one list; null until the first add and again after
		/// the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The add methods call this under the lock whenever m_ConnectionPoint is null. It looks up
		/// the connection point by the interface ID built from the byte array and starts an empty
		/// sink list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid gUID = new System.Guid(new byte[]
			{
				120,
				136,
				226,
				78,
				135,
				58,
				229,
				64,
				178,
				93,
				111,
				204,
				77,
				104,
				62,
				140
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gUID, out connectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				// Locks on this; passing lockTaken by ref lets the finally block release the lock
				// only if it was acquired.
				System.Threading.Monitor.Enter(this, ref lockTaken);
				// Runs Init on the first add, and again after a remove has released the connection
				// point.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IWMSClientEvents_SinkHelper iWMSClientEvents_SinkHelper = new IWMSClientEvents_SinkHelper();
				int dwCookie = 0;
				// The sink is advised before its delegate is set; a callback arriving in between
				// finds a null delegate and does nothing.
				this.m_ConnectionPoint.Advise(iWMSClientEvents_SinkHelper, out dwCookie);
				iWMSClientEvents_SinkHelper.m_dwCookie = dwCookie;
				// Adding the same handler twice creates two sinks, so it fires twice and needs two
				// removes.
				iWMSClientEvents_SinkHelper.m_WMSRequestDelegate = A_1;
				this.m_aEventSinkHelpers.Add(iWMSClientEvents_SinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		public void remove_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					// Taken before RemoveAt, so it counts the removed sink too; the last-sink
					// check below relies on that.
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IWMSClientEvents_SinkHelper iWMSClientEvents_SinkHelper = (IWMSClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Sinks created for exception handlers have a null request delegate
							// and are skipped. Only the first sink whose delegate equals A_1 is
							// removed.
							if (iWMSClientEvents_SinkHelper.m_WMSRequestDelegate != null && iWMSClientEvents_SinkHelper.m_WMSRequestDelegate.Equals(A_1))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iWMSClientEvents_SinkHelper.m_dwCookie);
								// Example: with 3 sinks, removing one leaves 2 and the connection
								// point is kept. With 1 sink the list is now empty, so the point
								// is released and both fields are nulled, and the next add calls
								// Init.
								if (count > 1)
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								i++;
								// If no sink matches, the call changes nothing.
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same as add_WMSRequest but fills the exception delegate. Both kinds share one list and
		/// connection point, so the point is released only when no sinks of either kind remain.
		/// </summary>
		public void add_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IWMSClientEvents_SinkHelper iWMSClientEvents_SinkHelper = new IWMSClientEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(iWMSClientEvents_SinkHelper, out dwCookie);
				iWMSClientEvents_SinkHelper.m_dwCookie = dwCookie;
				iWMSClientEvents_SinkHelper.m_WMSExceptionDelegate = A_1;
				this.m_aEventSinkHelpers.Add(iWMSClientEvents_SinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Mirrors remove_WMSRequest, matching on the exception delegate instead.
		/// </summary>
		public void remove_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IWMSClientEvents_SinkHelper iWMSClientEvents_SinkHelper = (IWMSClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iWMSClientEvents_SinkHelper.m_WMSExceptionDelegate != null && iWMSClientEvents_SinkHelper.m_WMSExceptionDelegate.Equals(A_1))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iWMSClientEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// The cast fails here if A_1 does not expose IConnectionPointContainer. Nothing is advised
		/// until the first add.
		/// </summary>
		public IWMSClientEvents_EventProvider(object A_1)
		{
			this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}
		/// <summary>
		/// Runs the finalizer logic directly, then suppresses finalization so the garbage collector
		/// does not run it a second time.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	
	/// <summary>
	/// Same pattern as the WMS sink, for WFS request and exception callbacks.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IWFSClientEvents_SinkHelper : IWFSClientEvents {
		public IWFSClientEvents_WFSRequestEventHandler m_WFSRequestDelegate;
		public IWFSClientEvents_WFSExceptionEventHandler m_WFSExceptionDelegate;
		public int m_dwCookie;
		public void WFSRequest(IWFSServiceDescription A_1, string A_2, string A_3) {
			if (this.m_WFSRequestDelegate != null) {
				this.m_WFSRequestDelegate(A_1, A_2, A_3);
			}
		}
	
		public void WFSException(IWFSServiceDescription A_1, string A_2, string A_3, IWFSServiceExceptionHandler A_4) {
			if (this.m_WFSExceptionDelegate != null) {
				this.m_WFSExceptionDelegate(A_1, A_2, A_3, A_4);
			}
		}
	
		internal IWFSClientEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_WFSRequestDelegate = null;
			this.m_WFSExceptionDelegate = null;
		}
	}
	
	/// <summary>
	/// Same pattern again, for OGC API request and exception callbacks.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IOGCAPIClientEvents_SinkHelper : IOGCAPIClientEvents
	{
		public IOGCAPIClientEvents_OGCAPIRequestEventHandler m_OGCAPIRequestDelegate;
		public IOGCAPIClientEvents_OGCAPIExceptionEventHandler m_OGCAPIExceptionDelegate;
		public int m_dwCookie;
		public void OGCAPIRequest(IOGCAPIServiceDescription A_1, string A_2, string A_3)
		{
			if (this.m_OGCAPIRequestDelegate != null)
			{
				this.m_OGCAPIRequestDelegate(A_1, A_2, A_3);
			}
		}
		public void OGCAPIException(IOGCAPIServiceDescription A_1, string A_2, string A_3, IOGCAPIServiceExceptionHandler A_4)
		{
			if (this.m_OGCAPIExceptionDelegate != null)
			{
				this.m_OGCAPIExceptionDelegate(A_1, A_2, A_3, A_4);
			}
		}
		internal IOGCAPIClientEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OGCAPIRequestDelegate = null;
			this.m_OGCAPIExceptionDelegate = null;
		}
	}
	
	/// <summary>
	/// Imported COM class: it declares no bodies, and the runtime routes each extern InternalCall
	/// member to the underlying COM object by interface.
	/// </summary>
	[Guid("B49DEFD0-85C0-46F4-918B-1FB7E02A8C70"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)] public class AGSServerConnectionClass : AGSServerConnection, IAGSServerConnection, IAGSServerConnection2, IAGSServerConnection3, IAGSServerConnectionAdmin, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// Explicit implementations keep IAGSServerConnection2 and IAGSServerConnection3 members
		/// apart when they share a name; strings cross as BSTR in both directions.
		/// </summary>
		extern string IAGSServerConnection2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
		extern IAGSEnumServerObjectName IAGSServerConnection2.ServerObjectNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		extern ESRI.ArcGIS.esriSystem.IName IAGSServerConnection2.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual  extern ESRI.ArcGIS.esriSystem.IEnumBSTR GetFolders([In, MarshalAs(UnmanagedType.BStr)] string reserved);
		extern string IAGSServerConnection3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
		extern IAGSEnumServerObjectName IAGSServerConnection3.ServerObjectNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		extern ESRI.ArcGIS.esriSystem.IName IAGSServerConnection3.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// Indexer keyed by a folder name passed as BSTR; it returns the enumerator interface.
		/// </summary>
		extern IAGSEnumServerObjectName IAGSServerConnection3.this[[MarshalAs(UnmanagedType.BStr)] string FolderName]
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] extern ESRI.ArcGIS.esriSystem.IEnumBSTR IAGSServerConnection3.GetFolders([In, MarshalAs(UnmanagedType.BStr)] string reserved);
		[return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] public virtual  extern ESRI.ArcGIS.esriSystem.IStream GetFile([In, MarshalAs(UnmanagedType.BStr)] string URL);
		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a COM VARIANT into a managed object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] public virtual  extern object GetFileAsVariant([In, MarshalAs(UnmanagedType.BStr)] string URL);
		/// <summary>
		/// The GUID goes by reference, so the COM side receives a pointer to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual  extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
