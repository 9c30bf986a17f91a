/*
 * Bridges five COM row events from a connection-point container to managed delegates. The first
 * add_ call runs Init, which looks up the connection point and creates the helper list. Each
 * subscription advises its own sink helper carrying one delegate and the cookie Advise returned. A
 * remove finds the first helper holding an equal delegate for that event and unadvises it.
 * Removing the final helper releases the connection point and nulls the list, which returns the
 * provider to its unconnected state until the next add. Dispose unadvises whatever remains, and
 * all of these steps run under the monitor on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using IConnectionPoint = System.Runtime.InteropServices.ComTypes.IConnectionPoint;
using IConnectionPointContainer = System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// The class is sealed and implements IDisposable so a holder can drop every remaining advise
	/// at once instead of removing handlers one by one.
	/// </summary>
	internal sealed class IRowEvents_EventProvider : IRowEvents_Event , System.IDisposable 
	{
		/// <summary>
		/// Invoke this method to initialize the event provider.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// The GUID is the interface id asked of the container; the returned connection point
			// serves all five events, since each sink helper type is shared across them.
			System.Guid iid = new System.Guid( -1942457568 , 4806 , 4562 , 170 , 209 , 0 , 192 , 79 , 163 , 123 , 129 );  
			m_ConnectionPointContainer.FindConnectionPoint( ref iid , out pConnectionPoint );
			m_ConnectionPoint = ( IConnectionPoint )pConnectionPoint;
			// A fresh empty list goes with each new connection point, so cookies from an earlier,
			// released connection are never mixed with new ones.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Manages event_id connect/disconnect for IRowEvents.OnChanged.
		/// </summary>
		public void add_OnChanged( IRowEvents_OnChangedEventHandler _OnChangedDelegate )
		{
			// Monitor.Enter on this is paired with Exit in the finally, so a throwing Init or
			// Advise cannot leave the provider locked.
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IRowEvents_SinkHelper pIRowEvents_SH = new IRowEvents_SinkHelper();
				int dwCookie = 0;
				// Advise hands the new helper to the COM source and returns a cookie identifying
				// this one connection; the cookie is the only key Unadvise accepts later.
				this.m_ConnectionPoint.Advise( pIRowEvents_SH , out dwCookie );
				pIRowEvents_SH.m_dwCookie = dwCookie;
				pIRowEvents_SH.m_OnChangedDelegate = _OnChangedDelegate;
				m_aEventSinkHelpers.Add( pIRowEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnChanged( IRowEvents_OnChangedEventHandler _OnChangedDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				// The list is null before the first add and after the last removal; in both cases
				// there is nothing to unadvise and the call returns without effect.
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IRowEvents_SinkHelper pIRowEvents_SH = ( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// Delegate.Equals compares target and method, so an equivalent delegate
						// built anew still matches; helpers for other row events hold null here
						// and are skipped.
						if( ( pIRowEvents_SH.m_OnChangedDelegate != null ) && ( pIRowEvents_SH.m_OnChangedDelegate.Equals( _OnChangedDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIRowEvents_SH.m_dwCookie );
							// The check uses the count taken before RemoveAt. A list of three
							// helpers leaves the connection open. A single remaining helper
							// triggers ReleaseComObject and nulls both fields, so the next add
							// reconnects through Init.
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Breaking right after RemoveAt keeps the loop from reading indexes
							// that shifted down when the item was removed.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		/// <summary>
		/// Manages event_id connect/disconnect for IRowEvents.OnDelete.
		/// </summary>
		public void add_OnDelete( IRowEvents_OnDeleteEventHandler _OnDeleteDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IRowEvents_SinkHelper pIRowEvents_SH = new IRowEvents_SinkHelper();
				int dwCookie = 0;
				// Each OnDelete subscription is advised separately, so two different delegates
				// produce two helpers and two cookies on the same connection point.
				this.m_ConnectionPoint.Advise( pIRowEvents_SH , out dwCookie );
				pIRowEvents_SH.m_dwCookie = dwCookie;
				pIRowEvents_SH.m_OnDeleteDelegate = _OnDeleteDelegate;
				m_aEventSinkHelpers.Add( pIRowEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnDelete( IRowEvents_OnDeleteEventHandler _OnDeleteDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IRowEvents_SinkHelper pIRowEvents_SH = ( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// Only helpers whose OnDelete field is set can match; the same delegate
						// added through another event stays subscribed there.
						if( ( pIRowEvents_SH.m_OnDeleteDelegate != null ) && ( pIRowEvents_SH.m_OnDeleteDelegate.Equals( _OnDeleteDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIRowEvents_SH.m_dwCookie );
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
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
				System.Threading.Monitor.Exit( this );
			}
		}
		
		/// <summary>
		/// Manages event_id connect/disconnect for IRowEvents.OnInitialize.
		/// </summary>
		public void add_OnInitialize( IRowEvents_OnInitializeEventHandler _OnInitializeDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IRowEvents_SinkHelper pIRowEvents_SH = new IRowEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise( pIRowEvents_SH , out dwCookie );
				pIRowEvents_SH.m_dwCookie = dwCookie;
				// The delegate is stored after Advise succeeds, so a helper reaches the list only
				// once its cookie is known.
				pIRowEvents_SH.m_OnInitializeDelegate = _OnInitializeDelegate;
				m_aEventSinkHelpers.Add( pIRowEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnInitialize( IRowEvents_OnInitializeEventHandler _OnInitializeDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IRowEvents_SinkHelper pIRowEvents_SH = ( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// Removal unadvises by the stored cookie after taking the helper out of
						// the list; other OnInitialize helpers keep their own connections.
						if( ( pIRowEvents_SH.m_OnInitializeDelegate != null ) && ( pIRowEvents_SH.m_OnInitializeDelegate.Equals( _OnInitializeDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIRowEvents_SH.m_dwCookie );
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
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
				System.Threading.Monitor.Exit( this );
			}
		}
		
		/// <summary>
		/// Manages event_id connect/disconnect for IRowEvents.OnNew.
		/// </summary>
		public void add_OnNew( IRowEvents_OnNewEventHandler _OnNewDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IRowEvents_SinkHelper pIRowEvents_SH = new IRowEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise( pIRowEvents_SH , out dwCookie );
				pIRowEvents_SH.m_dwCookie = dwCookie;
				// Adding one delegate twice makes two helpers, and each remove_OnNew call takes
				// out just one of them.
				pIRowEvents_SH.m_OnNewDelegate = _OnNewDelegate;
				m_aEventSinkHelpers.Add( pIRowEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnNew( IRowEvents_OnNewEventHandler _OnNewDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IRowEvents_SinkHelper pIRowEvents_SH = ( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// The loop scans from the start, so when duplicates exist the
						// earliest-added helper is the one removed.
						if( ( pIRowEvents_SH.m_OnNewDelegate != null ) && ( pIRowEvents_SH.m_OnNewDelegate.Equals( _OnNewDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIRowEvents_SH.m_dwCookie );
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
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
				System.Threading.Monitor.Exit( this );
			}
		}
		
		/// <summary>
		/// Manages event_id connect/disconnect for IRowEvents.OnValidate.
		/// </summary>
		public void add_OnValidate( IRowEvents_OnValidateEventHandler _OnValidateDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IRowEvents_SinkHelper pIRowEvents_SH = new IRowEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise( pIRowEvents_SH , out dwCookie );
				pIRowEvents_SH.m_dwCookie = dwCookie;
				// Like the other add_ methods, this grows the shared list that Dispose walks, so
				// every OnValidate helper is unadvised on disposal if not removed earlier.
				pIRowEvents_SH.m_OnValidateDelegate = _OnValidateDelegate;
				m_aEventSinkHelpers.Add( pIRowEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnValidate( IRowEvents_OnValidateEventHandler _OnValidateDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IRowEvents_SinkHelper pIRowEvents_SH = ( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// If no helper matches, the loop ends without a break and nothing is
						// unadvised or released.
						if( ( pIRowEvents_SH.m_OnValidateDelegate != null ) && ( pIRowEvents_SH.m_OnValidateDelegate.Equals( _OnValidateDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIRowEvents_SH.m_dwCookie );
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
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
				System.Threading.Monitor.Exit( this );
			}
		}
		
		/// <summary>
		/// The container is held from construction onward and is used only by Init to look up the
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// No COM connection is made here; the cast alone queries the object for the container
		/// interface and throws InvalidCastException if it is absent.
		/// </summary>
		public IRowEvents_EventProvider( Object pObject )
		{
			m_ConnectionPointContainer = ( IConnectionPointContainer )pObject;
		}
		
		/// <summary>
		/// The five explicit event implementations let callers subscribe with += through
		/// IRowEvents_Event while sharing the locking and bookkeeping above.
		/// </summary>
		event IRowEvents_OnChangedEventHandler IRowEvents_Event.OnChanged
		{
			add { this.add_OnChanged( value ); }
			remove { this.remove_OnChanged( value ); }
		}
		
		event IRowEvents_OnDeleteEventHandler IRowEvents_Event.OnDelete
		{
			add { this.add_OnDelete( value ); }
			remove { this.remove_OnDelete( value ); }
		}
		
		event IRowEvents_OnInitializeEventHandler IRowEvents_Event.OnInitialize
		{
			add { this.add_OnInitialize( value ); }
			remove { this.remove_OnInitialize( value ); }
		}
		
		event IRowEvents_OnNewEventHandler IRowEvents_Event.OnNew
		{
			add { this.add_OnNew( value ); }
			remove { this.remove_OnNew( value ); }
		}
		
		event IRowEvents_OnValidateEventHandler IRowEvents_Event.OnValidate
		{
			add { this.add_OnValidate( value ); }
			remove { this.remove_OnValidate( value ); }
		}
		
		public void Dispose()
		{
			lock( this )
			{
				if( m_ConnectionPoint != null )
				{
					// The loop unadvises each remaining cookie before the connection point itself
					// is released; the list is non-null here because it is set and cleared
					// together with the connection point.
					for( int i = 0; i < m_aEventSinkHelpers.Count; i++ )
						m_ConnectionPoint.Unadvise( (( IRowEvents_SinkHelper )m_aEventSinkHelpers[ i ]).m_dwCookie );
					Marshal.ReleaseComObject( m_ConnectionPoint );
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// SuppressFinalize runs after the lock is released and whether or not anything was
			// connected.
			GC.SuppressFinalize( this );
		}
	}
}
