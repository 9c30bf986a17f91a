/*
 * Lets managed code subscribe to a COM object's selection-changed notifications through its
 * connection point. The provider holds the source object weakly and looks up the connection point
 * on the first add. Each added delegate gets its own sink, which is advised and kept in a list
 * together with its cookie. Removing a delegate unadvises the first sink holding an equal
 * delegate. Removing the last one releases the connection point and drops the list, so the next
 * add looks it up again. Add and remove both lock on the provider instance.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes ;


	/// <summary>
	/// Managed sink implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	#pragma warning disable 1591
	public sealed partial class ISelectionEvents_SinkHelper : ISelectionEvents
	{
		internal ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;

		public void SelectionChanged()
		{
			if (m_SelectionChangedDelegate != null)
			{
				m_SelectionChangedDelegate();
				return;
			}
		}

		internal ISelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectionChangedDelegate = null;
		}
	}
	#pragma warning restore 1591

	/// <summary>
	/// Implementation class of the COM sourcing interface (07E11311-D615-11D1-A21B-080009B6F22B) ISelectionEvents
	/// </summary>
	internal sealed partial class ISelectionEvents_EventProvider : IDisposable
	{
		#region Initialization

		/// <summary>
		/// The source object must still be alive behind the weak reference. The Guid is built from
		/// a fixed 16-byte table that identifies the sourcing interface.
		/// </summary>
		private void Init()
		{
			IConnectionPoint __ConnectionPoint = null ;

			Guid __ConnectionPointGuid = new Guid( new byte[] { 17, 19, 225, 7, 21, 214, 209, 17, 162, 27, 8, 0, 9, 182, 242, 43 } );
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint( ref __ConnectionPointGuid, out __ConnectionPoint );
			m_ConnectionPoint = __ConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		#endregion


		// register event delegates
		public void add_SelectionChanged( ISelectionEvents_SelectionChangedEventHandler value )
		{
			lock( this )
			{
				if( m_ConnectionPoint == null ) Init();
				ISelectionEvents_SinkHelper __eventSinkHelper = new ISelectionEvents_SinkHelper();
            
				int Cookie = 0;
				m_ConnectionPoint.Advise( (object)__eventSinkHelper, out Cookie );
				// The cookie returned by Advise is stored on the sink because
				// remove_SelectionChanged passes it to Unadvise.
				__eventSinkHelper.m_dwCookie = Cookie;
				__eventSinkHelper.m_SelectionChangedDelegate = value;
				m_aEventSinkHelpers.Add( __eventSinkHelper );
			}
		}

		// unregister event delegates
		public void remove_SelectionChanged( ISelectionEvents_SelectionChangedEventHandler value )
		{
			lock( this )
			{
				// Returns at once if nothing was ever added, or if the last handler was already
				// removed.
				if( m_aEventSinkHelpers == null ) return;
				int iEventCounter = m_aEventSinkHelpers.Count;
				ISelectionEvents_SinkHelper __eventSinkHelper;
				for( int iIndex = 0 ; iIndex < iEventCounter ; iIndex++ )
				{
					__eventSinkHelper = (ISelectionEvents_SinkHelper)m_aEventSinkHelpers[iIndex];

					// Matches by delegate equality and removes only the first match, so a handler
					// added twice needs two removals.
					if( __eventSinkHelper.m_SelectionChangedDelegate != null && __eventSinkHelper.m_SelectionChangedDelegate.Equals( value ) )
					{
						m_aEventSinkHelpers.RemoveAt( iIndex );
						m_ConnectionPoint.Unadvise( __eventSinkHelper.m_dwCookie );
						// iEventCounter holds the count taken before RemoveAt, so a value of 1
						// means the list is now empty. For example, with one sink, that sink is
						// removed, the connection point is released, and both fields are cleared.
						if( iEventCounter == 1 )
						{
							Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break ;
					}
				}
			}
		}

		public ISelectionEvents_EventProvider( object pUnk )
		{
			// Only a weak reference is kept, so the provider does not keep the source alive. pUnk
			// must implement IConnectionPointContainer, or the cast throws.
			m_wkConnectionPointContainer = new System.WeakReference( (IConnectionPointContainer)pUnk, false );
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize( this );
		}
	}
}
