using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
namespace ESRI.Production.Engine
{
	#region class _IRevTableEvents_OnRowAddEventHandler_2
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	[ComVisible(false)]
	public delegate void _IRevTableEvents_OnRowAddEventHandler_2(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
#endif
	#endregion

	#region class _IRevTableEvents_OnRowDeleteEventHandler_2
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	[ComVisible(false)]
	public delegate void _IRevTableEvents_OnRowDeleteEventHandler_2(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
#endif
	#endregion

	#region class _IRevTableEvents_OnRowUpdateEventHandler_2
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	[ComVisible(false)]
	public delegate void _IRevTableEvents_OnRowUpdateEventHandler_2(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
#endif
	#endregion

	#region class _IRevTableEvents_InitTableEventHandler_2
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	[ComVisible(false)]
	public delegate void _IRevTableEvents_InitTableEventHandler_2();
#endif
	#endregion

	#region class _IRevTableEvents_EventProvider
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	/// <summary>
	/// Lets .NET code subscribe to the component's revision-table events. Each subscribed handler
	/// gets its own sink helper and its own Advise call on the connection point, so the component
	/// sees one connection per handler rather than one shared connection.
	/// </summary>
	[ComVisible(false)]
	[CLSCompliant(false)]
	internal sealed partial class _IRevTableEvents_EventProvider :
		_IRevTableEvents_Event,
		IDisposable
	{

		#region Member Variables
		/// <summary>
		/// The component's connection point container, kept so Init can look up the connection
		/// point again after the last handler is removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription. It is null before the first add and again after
		/// the last removal, and it is always set or cleared together with m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no handler is connected. Every add method checks it to decide whether Init
		/// must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		#region Constructor
		/// <summary>
		/// The cast queries the COM object for IConnectionPointContainer and throws
		/// InvalidCastException if the object does not implement it.
		/// </summary>
		public _IRevTableEvents_EventProvider( object objConnectionPointContainer )
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) objConnectionPointContainer;
		}
		#endregion

		#region private void Init()
		/// <summary>
		/// Runs lazily on the first add, and again on the first add after the last handler was
		/// removed, because the remove methods release and clear the connection point.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The interface id of the outgoing event interface that _IRevTableEvents_SinkHelper
			// implements. It must match the interface that helper implements, or the connection
			// point will not accept the helpers.
			Guid sinkGuid = new Guid( new byte[] { 0xd6, 0xa9, 0xc3, 0xd9, 0x82, 0x88, 0x5a, 0x4a, 0x95, 0x79, 0x68, 0x40, 0x46, 0x29, 0x70, 0x6d } );
			m_ConnectionPointContainer.FindConnectionPoint( ref sinkGuid, out pConnectionPoint );
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
			// Starts a new empty list, so helpers from an earlier connection point are never
			// unadvised against the new one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion

		#region public void add_InitTable(_IRevTableEvents_InitTableEventHandler_2 value)
		/// <summary>
		/// Every call adds a new connection, even for a delegate that is already subscribed. A
		/// handler added twice runs twice per event, and each remove takes away only one of its
		/// connections.
		/// </summary>
		public void add_InitTable(_IRevTableEvents_InitTableEventHandler_2 value)
		{
			// Locks on the provider instance itself, so add and remove calls for all four events
			// run one at a time.
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevTableEvents_SinkHelper pSinkHelper = new _IRevTableEvents_SinkHelper();
				int pdwCookie =0;
				// If Advise throws, the helper never reaches the list and the finally block still
				// releases the lock. Events can reach the helper before its delegate is set, and
				// the null check in the helper covers that.
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				// The cookie is the only way to end this connection later through Unadvise.
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_InitTableDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_InitTable(_IRevTableEvents_InitTableEventHandler_2 value)
		/// <summary>
		/// Does nothing if no handler is connected or if value matches no helper.
		/// </summary>
		public void remove_InitTable(_IRevTableEvents_InitTableEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					// The count is read before removal, so count == 1 means the list is now empty.
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevTableEvents_SinkHelper pSinkHelper = (_IRevTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so an equal delegate
						// instance also matches. Each helper carries only one non-null delegate,
						// so helpers that belong to the other events are skipped.
						if( pSinkHelper.m_InitTableDelegate != null && pSinkHelper.m_InitTableDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							// The last connection is gone, so the connection point is released and
							// both fields are reset. The next add then runs Init again.
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Required because the loop bound is stale after RemoveAt. It also
							// limits each call to removing one connection.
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
		#endregion

		#region public void add_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler_2 value)
		/// <summary>
		/// Same steps as add_InitTable, for row-add events.
		/// </summary>
		public void add_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevTableEvents_SinkHelper pSinkHelper = new _IRevTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowAddDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler_2 value)
		/// <summary>
		/// Same steps as remove_InitTable, for row-add handlers.
		/// </summary>
		public void remove_OnRowAdd(_IRevTableEvents_OnRowAddEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevTableEvents_SinkHelper pSinkHelper = (_IRevTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowAddDelegate != null && pSinkHelper.m_OnRowAddDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region public void add_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler_2 value)
		/// <summary>
		/// Same steps as add_InitTable, for row-delete events.
		/// </summary>
		public void add_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevTableEvents_SinkHelper pSinkHelper = new _IRevTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowDeleteDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler_2 value)
		/// <summary>
		/// Same steps as remove_InitTable, for row-delete handlers.
		/// </summary>
		public void remove_OnRowDelete(_IRevTableEvents_OnRowDeleteEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevTableEvents_SinkHelper pSinkHelper = (_IRevTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowDeleteDelegate != null && pSinkHelper.m_OnRowDeleteDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region public void add_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler_2 value)
		/// <summary>
		/// Same steps as add_InitTable, for row-update events.
		/// </summary>
		public void add_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevTableEvents_SinkHelper pSinkHelper = new _IRevTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowUpdateDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler_2 value)
		/// <summary>
		/// Same steps as remove_InitTable, for row-update handlers.
		/// </summary>
		public void remove_OnRowUpdate(_IRevTableEvents_OnRowUpdateEventHandler_2 value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevTableEvents_SinkHelper pSinkHelper = (_IRevTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowUpdateDelegate != null && pSinkHelper.m_OnRowUpdateDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Only suppresses finalization. Connections stay advised until each handler is removed.
		/// </summary>
		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
#endif
	#endregion

	#region class _IRevTableEvents_SinkHelper
	/// <summary>
	/// Receives calls from the component through the implemented event interface.
	/// ClassInterfaceType.None means no class interface is generated, so COM reaches the helper
	/// only through that interface.
	/// </summary>
#if OTHER_VERSION_OF_IREVTABLEEVENTS
	[ComVisible(false),
	ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IRevTableEvents_SinkHelper : ESRI.Production.Engine._IRevTableEvents
	{
		/// <summary>
		/// Set right after Advise and read by the remove methods to call Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void InitTable()
		{
			// Each helper sets only one of its four delegates, so the other three event methods
			// find null and do nothing.
			if( m_InitTableDelegate != null )
				m_InitTableDelegate();
		}

		public _IRevTableEvents_InitTableEventHandler_2 m_InitTableDelegate;

		/// <summary>
		/// CancelOperation is passed by ref, so a handler that sets it to true hands that value
		/// back to the component through this call.
		/// </summary>
		public void OnRowAdd(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowAddDelegate != null )
				m_OnRowAddDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevTableEvents_OnRowAddEventHandler_2 m_OnRowAddDelegate;

		public void OnRowDelete(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowDeleteDelegate != null )
				m_OnRowDeleteDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevTableEvents_OnRowDeleteEventHandler_2 m_OnRowDeleteDelegate;

		public void OnRowUpdate(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowUpdateDelegate != null )
				m_OnRowUpdateDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevTableEvents_OnRowUpdateEventHandler_2 m_OnRowUpdateDelegate;
	}
#endif
	#endregion

	#region class _IRevCheckRunTableEvents_OnRowAddEventHandler
	/// <summary>
	/// Handler types for check-run table events, with the same signatures as the revision-table
	/// handlers.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRevCheckRunTableEvents_OnRowAddEventHandler(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
	#endregion

	#region class _IRevCheckRunTableEvents_OnRowDeleteEventHandler
	[ComVisible(false)]
	public delegate void _IRevCheckRunTableEvents_OnRowDeleteEventHandler(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
	#endregion

	#region class _IRevCheckRunTableEvents_OnRowUpdateEventHandler
	[ComVisible(false)]
	public delegate void _IRevCheckRunTableEvents_OnRowUpdateEventHandler(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
	#endregion

	#region class _IRevCheckRunTableEvents_InitTableEventHandler
	[ComVisible(false)]
	public delegate void _IRevCheckRunTableEvents_InitTableEventHandler();
	#endregion

	#region class _IRevCheckRunTableEvents_EventProvider
	/// <summary>
	/// Lets .NET code subscribe to check-run table events. It follows the same
	/// one-connection-per-handler scheme as _IRevTableEvents_EventProvider, with the same lazy
	/// Init, the same locking and the same release after the last removal.
	/// </summary>
	[ComVisible(false)]
	[CLSCompliant(false)]
	internal sealed partial class _IRevCheckRunTableEvents_EventProvider :
		_IRevCheckRunTableEvents_Event,
		IDisposable
	{

		#region Member Variables
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		#region Constructor
		public _IRevCheckRunTableEvents_EventProvider( object objConnectionPointContainer )
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) objConnectionPointContainer;
		}
		#endregion

		#region private void Init()
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The interface id of the outgoing interface that _IRevCheckRunTableEvents_SinkHelper
			// implements.
			Guid sinkGuid = new Guid( new byte[] { 0xf4, 0x29, 0x18, 0x40, 0xdd, 0xe3, 0x0f, 0x43, 0xbc, 0x57, 0x2a, 0xe2, 0xf3, 0x11, 0x03, 0x50 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref sinkGuid, out pConnectionPoint );
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion

		#region public void add_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler value)
		/// <summary>
		/// Each call adds a separate connection, so duplicate subscriptions run twice per event.
		/// </summary>
		public void add_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevCheckRunTableEvents_SinkHelper pSinkHelper = new _IRevCheckRunTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_InitTableDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler value)
		public void remove_InitTable(_IRevCheckRunTableEvents_InitTableEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					// The count is read before removal, so count == 1 means this removal empties
					// the list. The connection point is then released, and the next add runs Init
					// again.
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevCheckRunTableEvents_SinkHelper pSinkHelper = (_IRevCheckRunTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_InitTableDelegate != null && pSinkHelper.m_InitTableDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region public void add_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler value)
		public void add_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevCheckRunTableEvents_SinkHelper pSinkHelper = new _IRevCheckRunTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowAddDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler value)
		public void remove_OnRowAdd(_IRevCheckRunTableEvents_OnRowAddEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevCheckRunTableEvents_SinkHelper pSinkHelper = (_IRevCheckRunTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowAddDelegate != null && pSinkHelper.m_OnRowAddDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region public void add_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler value)
		public void add_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevCheckRunTableEvents_SinkHelper pSinkHelper = new _IRevCheckRunTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowDeleteDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler value)
		public void remove_OnRowDelete(_IRevCheckRunTableEvents_OnRowDeleteEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevCheckRunTableEvents_SinkHelper pSinkHelper = (_IRevCheckRunTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowDeleteDelegate != null && pSinkHelper.m_OnRowDeleteDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region public void add_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler value)
		public void add_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{

				if (m_ConnectionPoint ==null)
				{
					Init();
				}

				_IRevCheckRunTableEvents_SinkHelper pSinkHelper = new _IRevCheckRunTableEvents_SinkHelper();
				int pdwCookie =0;
				m_ConnectionPoint.Advise( pSinkHelper, out pdwCookie );
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_OnRowUpdateDelegate = value;

				m_aEventSinkHelpers.Add( pSinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}
		#endregion

		#region public void remove_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler value)
		public void remove_OnRowUpdate(_IRevCheckRunTableEvents_OnRowUpdateEventHandler value)
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				if( m_aEventSinkHelpers != null )
				{
					int count = m_aEventSinkHelpers.Count;

					for( int i = 0; i < count; i++ )
					{
						_IRevCheckRunTableEvents_SinkHelper pSinkHelper = (_IRevCheckRunTableEvents_SinkHelper) m_aEventSinkHelpers[i];
						if( pSinkHelper.m_OnRowUpdateDelegate != null && pSinkHelper.m_OnRowUpdateDelegate.Equals( value ) == true )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
							if( count == 1 )
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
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
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Unadvises every remaining helper, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			lock( this )
			{
				if( m_ConnectionPoint != null )
				{
					for( int i = 0; i < m_aEventSinkHelpers.Count; i++ )
						m_ConnectionPoint.Unadvise( ((_IRevCheckRunTableEvents_SinkHelper) m_aEventSinkHelpers[i]).m_dwCookie );
					System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion

	#region class _IRevCheckRunTableEvents_SinkHelper
	/// <summary>
	/// Forwards each check-run table event to the one delegate this helper was created for.
	/// CancelOperation is passed by ref, so the handler's value goes back to the component.
	/// </summary>
	[ComVisible(false),
	ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IRevCheckRunTableEvents_SinkHelper : ESRI.Production.Engine._IRevCheckRunTableEvents
	{
		public int m_dwCookie;

		public void InitTable()
		{
			if( m_InitTableDelegate != null )
				m_InitTableDelegate();
		}

		public _IRevCheckRunTableEvents_InitTableEventHandler m_InitTableDelegate;

		public void OnRowAdd(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowAddDelegate != null )
				m_OnRowAddDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevCheckRunTableEvents_OnRowAddEventHandler m_OnRowAddDelegate;

		public void OnRowDelete(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowDeleteDelegate != null )
				m_OnRowDeleteDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevCheckRunTableEvents_OnRowDeleteEventHandler m_OnRowDeleteDelegate;

		public void OnRowUpdate(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation)
		{
			if( m_OnRowUpdateDelegate != null )
				m_OnRowUpdateDelegate(RevisionType, (IRow) Row, ref CancelOperation);
		}
	
		public _IRevCheckRunTableEvents_OnRowUpdateEventHandler m_OnRowUpdateDelegate;
	}
	#endregion
}
