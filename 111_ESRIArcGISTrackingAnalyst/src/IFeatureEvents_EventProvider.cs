/*
 * Subscribes managed delegates to three COM events raised by the object passed to the constructor.
 * It does this through that object's connection point. Nothing connects until the first add_ call,
 * which runs Init to find the connection point and create the helper list. Each add advises a
 * fresh sink helper that holds one delegate and its cookie. Each remove unadvises the first helper
 * whose delegate matches the one passed in. When the last helper goes, the connection point is
 * released and both fields are nulled, so a later add runs Init again. Every add, remove and
 * Dispose holds the monitor on this instance.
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
	internal sealed class IFeatureEvents_EventProvider : IFeatureEvents_Event , System.IDisposable 
	{
		/// <summary>
		/// Invoke this method to initialize the event provider.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// The IID is passed by ref because FindConnectionPoint takes it that way; the point it
			// returns is the one every Advise and Unadvise below works against.
			System.Guid iid = new System.Guid( 1175024180 , 4644 , 4562 , 170 , 207 , 0 , 192 , 79 , 163 , 123 , 129 );  
			m_ConnectionPointContainer.FindConnectionPoint( ref iid , out pConnectionPoint );
			m_ConnectionPoint = ( IConnectionPoint )pConnectionPoint;
			// The list is created together with the connection point, and both are cleared
			// together, so they are either both null or both set.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Manages event_id connect/disconnect for IFeatureEvents.InitShape.
		/// </summary>
		public void add_InitShape( IFeatureEvents_InitShapeEventHandler _InitShapeDelegate )
		{
			// Locking on this matches the lock(this) in Dispose, so adds, removes and disposal
			// never interleave; the finally releases the monitor even if Init or Advise throws.
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IFeatureEvents_SinkHelper pIFeatureEvents_SH = new IFeatureEvents_SinkHelper();
				int dwCookie = 0;
				// Each subscription gets its own sink with its own cookie. Removal can then
				// unadvise exactly that sink and leave the rest connected. If Advise throws, the
				// helper never reaches the list.
				this.m_ConnectionPoint.Advise( pIFeatureEvents_SH , out dwCookie );
				pIFeatureEvents_SH.m_dwCookie = dwCookie;
				pIFeatureEvents_SH.m_InitShapeDelegate = _InitShapeDelegate;
				m_aEventSinkHelpers.Add( pIFeatureEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_InitShape( IFeatureEvents_InitShapeEventHandler _InitShapeDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IFeatureEvents_SinkHelper pIFeatureEvents_SH = ( IFeatureEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// Helpers made by the other add_ methods leave this delegate field null,
						// so the null check skips them and only InitShape subscriptions can match.
						if( ( pIFeatureEvents_SH.m_InitShapeDelegate != null ) && ( pIFeatureEvents_SH.m_InitShapeDelegate.Equals( _InitShapeDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIFeatureEvents_SH.m_dwCookie );
							// nCount is the count before RemoveAt, so 1 means the removed helper
							// was the last of any event kind. With two helpers, nCount is 2 and
							// the connection point is kept. Removing the remaining one then sees
							// nCount 1 and releases the connection point.
							if( nCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, so a delegate added twice needs two
							// removes; a delegate never added leaves the list unchanged.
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
		/// Manages event_id connect/disconnect for IFeatureEvents.OnSplit.
		/// </summary>
		public void add_OnSplit( IFeatureEvents_OnSplitEventHandler _OnSplitDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IFeatureEvents_SinkHelper pIFeatureEvents_SH = new IFeatureEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise( pIFeatureEvents_SH , out dwCookie );
				pIFeatureEvents_SH.m_dwCookie = dwCookie;
				pIFeatureEvents_SH.m_OnSplitDelegate = _OnSplitDelegate;
				m_aEventSinkHelpers.Add( pIFeatureEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnSplit( IFeatureEvents_OnSplitEventHandler _OnSplitDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IFeatureEvents_SinkHelper pIFeatureEvents_SH = ( IFeatureEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						// Matching is keyed on the OnSplit field alone, so an InitShape or OnMerge
						// helper holding the same delegate object is not removed here.
						if( ( pIFeatureEvents_SH.m_OnSplitDelegate != null ) && ( pIFeatureEvents_SH.m_OnSplitDelegate.Equals( _OnSplitDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIFeatureEvents_SH.m_dwCookie );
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
		/// Manages event_id connect/disconnect for IFeatureEvents.OnMerge.
		/// </summary>
		public void add_OnMerge( IFeatureEvents_OnMergeEventHandler _OnMergeDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_ConnectionPoint == null )
				{
					this.Init();
				}
				IFeatureEvents_SinkHelper pIFeatureEvents_SH = new IFeatureEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise( pIFeatureEvents_SH , out dwCookie );
				pIFeatureEvents_SH.m_dwCookie = dwCookie;
				pIFeatureEvents_SH.m_OnMergeDelegate = _OnMergeDelegate;
				m_aEventSinkHelpers.Add( pIFeatureEvents_SH );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		
		public void remove_OnMerge( IFeatureEvents_OnMergeEventHandler _OnMergeDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int nCount = m_aEventSinkHelpers.Count;
					for( int i = 0 ; i < nCount ; i++ )
					{
						IFeatureEvents_SinkHelper pIFeatureEvents_SH = ( IFeatureEvents_SinkHelper )m_aEventSinkHelpers[ i ];
						if( ( pIFeatureEvents_SH.m_OnMergeDelegate != null ) && ( pIFeatureEvents_SH.m_OnMergeDelegate.Equals( _OnMergeDelegate ) ) )
						{
							m_aEventSinkHelpers.RemoveAt( i ); 
							this.m_ConnectionPoint.Unadvise( pIFeatureEvents_SH.m_dwCookie );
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
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The constructor only casts. A COM object that lacks the container interface makes this
		/// cast throw InvalidCastException, and no event connection exists until an add_ method
		/// runs.
		/// </summary>
		public IFeatureEvents_EventProvider( Object pObject )
		{
			m_ConnectionPointContainer = ( IConnectionPointContainer )pObject;
		}
		
		/// <summary>
		/// Explicit interface events route += and -= on IFeatureEvents_Event to the public add_ and
		/// remove_ methods, so both paths share one list and one lock.
		/// </summary>
		event IFeatureEvents_InitShapeEventHandler IFeatureEvents_Event.InitShape
		{
			add { this.add_InitShape( value ); }
			remove { this.remove_InitShape( value ); }
		}
		
		event IFeatureEvents_OnSplitEventHandler IFeatureEvents_Event.OnSplit
		{
			add { this.add_OnSplit( value ); }
			remove { this.remove_OnSplit( value ); }
		}
		
		event IFeatureEvents_OnMergeEventHandler IFeatureEvents_Event.OnMerge
		{
			add { this.add_OnMerge( value ); }
			remove { this.remove_OnMerge( value ); }
		}
		
		public void Dispose()
		{
			lock( this )
			{
				// A null connection point means nothing is connected, so a second Dispose, or one
				// after every handler was removed, does nothing.
				if( m_ConnectionPoint != null )
				{
					for( int i = 0; i < m_aEventSinkHelpers.Count; i++ )
						m_ConnectionPoint.Unadvise( (( IFeatureEvents_SinkHelper )m_aEventSinkHelpers[ i ]).m_dwCookie );
					Marshal.ReleaseComObject( m_ConnectionPoint );
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize( this );
		}
	}
}
