namespace ESRI.ArcGIS.Carto
{

	
	/// <summary>
	/// Delegate declaration for the internal methods of the IMapFrameEvents_SinkHelper class.
	///</summary>
	public delegate void IMapFrameEvents_MapFrameResizedEventHandler();

	/// <summary>
	/// Sink helper provides a mechanism for hooking and unhooking the COM connection point event interface IMapFrameEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IMapFrameEvents_SinkHelper : IMapFrameEvents
	{
		/// <summary>
		/// Cookie value of the IConnectionPoint object.
		///</summary>
		int													m_dwCookie;
		
		/// <summary>
		/// Delegate to the implementation of the IMapFrameEvents.MapFrameResized method.
		///</summary>
		internal IMapFrameEvents_MapFrameResizedEventHandler m_MapFrameResizedDelegate;
		
		/// <summary>
		/// Internal constructor that resets the cookie and clears the delegates.
		///</summary>
		internal IMapFrameEvents_SinkHelper()
		{
			// Zero means no connection has been recorded yet. A real cookie is only meaningful
			// once this sink has been attached to a connection point.
			m_dwCookie = 0;

			// Initialize a delegate for IMapFrameEvents.MapFrameResized method to null.
			m_MapFrameResizedDelegate = null;
		}

		/// <summary>
		/// Called by the map frame source. The call returns only after the host handler has
		/// finished, so a slow handler holds up the sender.
		/// </summary>
		public void MapFrameResized()
		{
			// A null delegate means the host has not subscribed. The event is ignored rather than
			// raising NullReferenceException back to the source.
			if (m_MapFrameResizedDelegate != null) 
			{
				// Any exception the handler throws is not caught here. It passes back to whatever
				// raised the event.
				m_MapFrameResizedDelegate();
				return;
			}
		}
	}


	/// <summary>
	/// Delegate declaration for the internal PageUnitsChanged method of the IPageEvents_SinkHelper class.
	///</summary>
	public delegate void IPageEvents_PageUnitsChangedEventHandler();

	/// <summary>
	/// Delegate declaration for the internal PageSizeChanged method of the IPageEvents_SinkHelper class.
	///</summary>
	public delegate void IPageEvents_PageSizeChangedEventHandler();

	/// <summary>
	/// Delegate declaration for the internal PageMarginsChanged method of the IPageEvents_SinkHelper class.
	///</summary>
	public delegate void IPageEvents_PageMarginsChangedEventHandler();

	/// <summary>
	/// Delegate declaration for the internal PageColorChanged method of the IPageEvents_SinkHelper class.
	///</summary>
	public delegate void IPageEvents_PageColorChangedEventHandler();

	/// <summary>
	/// Sink helper provides a mechanism for hooking and unhooking the COM connection point event interface IPageEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IPageEvents_SinkHelper : IPageEvents
	{
		/// <summary>
		/// Cookie value of the IConnectionPoint object.
		///</summary>
		int													m_dwCookie;
		
		/// <summary>
		/// Delegate to the implementation of the IPageEvents.PageUnitsChanged method.
		///</summary>
		internal IPageEvents_PageUnitsChangedEventHandler	m_PageUnitsChangedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IPageEvents.PageSizeChanged method.
		///</summary>
		internal IPageEvents_PageSizeChangedEventHandler	m_PageSizeChangedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IPageEvents.PageMarginsChanged method.
		///</summary>
		internal IPageEvents_PageMarginsChangedEventHandler	m_PageMarginsChangedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IPageEvents.PageColorChanged method.
		///</summary>
		internal IPageEvents_PageColorChangedEventHandler	m_PageColorChangedDelegate;
		
		/// <summary>
		/// Internal constructor that resets the cookie and clears the delegates.
		///</summary>
		internal IPageEvents_SinkHelper()
		{
			// Zero means this sink has not yet been attached to a connection point.
			m_dwCookie = 0;

			// Initialize a delegate for IPageEvents.PageUnitsChanged method to null.
			m_PageUnitsChangedDelegate = null;

			// Initialize a delegate for IPageEvents.PageSizeChanged method to null.
			m_PageSizeChangedDelegate = null;

			// Initialize a delegate for IPageEvents.PageMarginsChanged method to null.
			m_PageMarginsChangedDelegate = null;

			// Initialize a delegate for IPageEvents.PageColorChanged method to null.
			m_PageColorChangedDelegate = null;
		}

		/// <summary>
		/// Each page callback has its own delegate field. A host can handle units changes without
		/// handling size, margin or colour changes.
		/// </summary>
		public void PageUnitsChanged()
		{
			// A null delegate means no subscriber, and the notification is silently skipped.
			if (m_PageUnitsChangedDelegate != null) 
			{
				m_PageUnitsChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// The null check keeps a page size change without a subscriber from throwing back into the
		/// page object.
		/// </summary>
		public void PageSizeChanged()
		{
			if (m_PageSizeChangedDelegate != null) 
			{
				m_PageSizeChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// The null check skips the call when no margins handler is registered.
		/// </summary>
		public void PageMarginsChanged()
		{
			if (m_PageMarginsChangedDelegate != null) 
			{
				m_PageMarginsChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// With no colour handler registered, this call does nothing.
		/// </summary>
		public void PageColorChanged()
		{
			if (m_PageColorChangedDelegate != null) 
			{
				m_PageColorChangedDelegate();
				return;
			}
		}
	}


	/// <summary>
	/// Delegate declaration for the internal GeoReferenceModified method of the IGeoReferenceEvents_SinkHelper class.
	///</summary>
	public delegate void IGeoReferenceEvents_GeoReferenceModifiedEventHandler();

	/// <summary>
	/// Delegate declaration for the internal GeoReferenceReset method of the IGeoReferenceEvents_SinkHelper class.
	///</summary>
	public delegate void IGeoReferenceEvents_GeoReferenceResetEventHandler();

	/// <summary>
	/// Sink helper provides a mechanism for hooking and unhooking the COM connection point event interface IGeoReferenceEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IGeoReferenceEvents_SinkHelper : IGeoReferenceEvents
	{
		/// <summary>
		/// Cookie value of the IConnectionPoint object.
		///</summary>
		int															m_dwCookie;
		
		/// <summary>
		/// Delegate to the implementation of the IGeoReferenceEvents.GeoReferenceModified method.
		///</summary>
		internal IGeoReferenceEvents_GeoReferenceModifiedEventHandler m_GeoReferenceModifiedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IGeoReferenceEvents.GeoReferenceReset method.
		///</summary>
		internal IGeoReferenceEvents_GeoReferenceResetEventHandler	m_GeoReferenceResetDelegate;
		
		/// <summary>
		/// Internal constructor that resets the cookie and clears the delegates.
		///</summary>
		internal IGeoReferenceEvents_SinkHelper()
		{
			// Zero means this sink has not yet been attached to a connection point.
			m_dwCookie = 0;

			// Initialize a delegate for IGeoReferenceEvents.GeoReferenceModified method to null.
			m_GeoReferenceModifiedDelegate = null;

			// Initialize a delegate for IGeoReferenceEvents.GeoReferenceReset method to null.
			m_GeoReferenceResetDelegate = null;
		}

		/// <summary>
		/// The modified and reset notifications are routed separately. A host that listens only for
		/// Modified will not see resets.
		/// </summary>
		public void GeoReferenceModified()
		{
			// The null check skips the call when no Modified handler is registered.
			if (m_GeoReferenceModifiedDelegate != null) 
			{
				m_GeoReferenceModifiedDelegate();
				return;
			}
		}

		/// <summary>
		/// The null check skips the call when no Reset handler is registered.
		/// </summary>
		public void GeoReferenceReset()
		{
			if (m_GeoReferenceResetDelegate != null) 
			{
				m_GeoReferenceResetDelegate();
				return;
			}
		}
	}


	/// <summary>
	/// Delegate declaration for the internal PositionUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_PositionUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsPositionInfo A_1, bool A_2);

	/// <summary>
	/// Delegate declaration for the internal MagneticVarianceUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsMagneticVariance A_1);

	/// <summary>
	/// Delegate declaration for the internal GroundCourseUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_GroundCourseUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsGroundCourse A_1);

	/// <summary>
	/// Delegate declaration for the internal DopInfoUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_DopInfoUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsDOPInfo A_1);

	/// <summary>
	/// Delegate declaration for the internal SatelliteInfoUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler(int A_1);

	/// <summary>
	/// Delegate declaration for the internal DateTimeUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_DateTimeUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsDateTime A_1);

	/// <summary>
	/// Delegate declaration for the internal DgpsInfoUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsDgpsInfo A_1);

	/// <summary>
	/// Delegate declaration for the internal ConnectionStatusUpdated method of the IRealTimeFeedEvents_SinkHelper class.
	///</summary>
	public delegate void IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler(ref ESRI.ArcGIS.Geometry.esriGpsConnectionStatus A_1);

	/// <summary>
	/// Sink helper for the events of the real-time GPS feed.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IRealTimeFeedEvents_SinkHelper : IRealTimeFeedEvents
	{
		/// <summary>
		/// Cookie value of the IConnectionPoint object.
		///</summary>
		int															m_dwCookie;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.PositionUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_PositionUpdatedEventHandler	m_PositionUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.MagneticVarianceUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler m_MagneticVarianceUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.GroundCourseUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_GroundCourseUpdatedEventHandler m_GroundCourseUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.DopInfoUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_DopInfoUpdatedEventHandler		m_DopInfoUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.SatelliteInfoUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler m_SatelliteInfoUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.DateTimeUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_DateTimeUpdatedEventHandler	m_DateTimeUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.DgpsInfoUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler	m_DgpsInfoUpdatedDelegate;
		
		/// <summary>
		/// Delegate to the implementation of the IRealTimeFeedEvents.ConnectionStatusUpdated method.
		///</summary>
		internal IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler m_ConnectionStatusUpdatedDelegate;
		
		/// <summary>
		/// Internal constructor that resets the cookie and clears the delegates.
		///</summary>
		internal IRealTimeFeedEvents_SinkHelper()
		{
			// Zero means this sink has not yet been attached to a connection point. All eight feed
			// delegates start null, so every feed event is dropped until the host assigns a
			// handler.
			m_dwCookie = 0;

			// Initialize a delegate for IRealTimeFeedEvents.PositionUpdated method to null.
			m_PositionUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.MagneticVarianceUpdated method to null.
			m_MagneticVarianceUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.GroundCourseUpdated method to null.
			m_GroundCourseUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.DopInfoUpdated method to null.
			m_DopInfoUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.SatelliteInfoUpdated method to null.
			m_SatelliteInfoUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.DateTimeUpdated method to null.
			m_DateTimeUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.DgpsInfoUpdated method to null.
			m_DgpsInfoUpdatedDelegate = null;

			// Initialize a delegate for IRealTimeFeedEvents.ConnectionStatusUpdated method to null.
			m_ConnectionStatusUpdatedDelegate = null;
		}

		/// <summary>
		/// Called by the feed for each position fix. A_1 is passed by reference, so the handler can
		/// change the caller's copy; A_2 is passed by value.
		/// </summary>
		public void PositionUpdated(ref ESRI.ArcGIS.Geometry.esriGpsPositionInfo A_1, bool A_2)
		{
			// With no handler assigned the position update is dropped. Invoking a null delegate
			// would throw NullReferenceException back into the caller.
			if (m_PositionUpdatedDelegate != null) 
			{
				// Passing ref A_1 gives the handler the same storage this method received. Changes
				// the handler makes reach this method's ref parameter, not a copy.
				m_PositionUpdatedDelegate(ref A_1, A_2);
				return;
			}
		}

		/// <summary>
		/// The ref argument is forwarded unchanged, so any edit the handler makes to the magnetic
		/// variance record reaches the caller.
		/// </summary>
		public void MagneticVarianceUpdated(ref ESRI.ArcGIS.Geometry.esriGpsMagneticVariance A_1)
		{
			if (m_MagneticVarianceUpdatedDelegate != null) 
			{
				m_MagneticVarianceUpdatedDelegate(ref A_1);
				return;
			}
		}

		/// <summary>
		/// The ground course record is forwarded by reference, so the handler works on the caller's
		/// copy.
		/// </summary>
		public void GroundCourseUpdated(ref ESRI.ArcGIS.Geometry.esriGpsGroundCourse A_1)
		{
			if (m_GroundCourseUpdatedDelegate != null) 
			{
				m_GroundCourseUpdatedDelegate(ref A_1);
				return;
			}
		}

		/// <summary>
		/// The DOP record is forwarded by reference, so handler changes reach the caller.
		/// </summary>
		public void DopInfoUpdated(ref ESRI.ArcGIS.Geometry.esriGpsDOPInfo A_1)
		{
			if (m_DopInfoUpdatedDelegate != null) 
			{
				m_DopInfoUpdatedDelegate(ref A_1);
				return;
			}
		}

		/// <summary>
		/// The only real-time callback whose argument is a plain int passed by value. Handler
		/// changes to A_1 go nowhere.
		/// </summary>
		public void SatelliteInfoUpdated(int A_1)
		{
			if (m_SatelliteInfoUpdatedDelegate != null) 
			{
				// Calls the one delegate stored in the field. Assigning that field replaces any
				// earlier handler unless the delegates were combined first.
				m_SatelliteInfoUpdatedDelegate(A_1);
				return;
			}
		}

		/// <summary>
		/// The date and time record is forwarded by reference, so handler changes reach the caller.
		/// </summary>
		public void DateTimeUpdated(ref ESRI.ArcGIS.Geometry.esriGpsDateTime A_1)
		{
			if (m_DateTimeUpdatedDelegate != null) 
			{
				m_DateTimeUpdatedDelegate(ref A_1);
				return;
			}
		}

		/// <summary>
		/// The DGPS record is forwarded by reference, so handler changes reach the caller.
		/// </summary>
		public void DgpsInfoUpdated(ref ESRI.ArcGIS.Geometry.esriGpsDgpsInfo A_1)
		{
			if (m_DgpsInfoUpdatedDelegate != null) 
			{
				m_DgpsInfoUpdatedDelegate(ref A_1);
				return;
			}
		}

		/// <summary>
		/// A connection status change with no subscriber is ignored, like every other callback in
		/// this class.
		/// </summary>
		public void ConnectionStatusUpdated(ref ESRI.ArcGIS.Geometry.esriGpsConnectionStatus A_1)
		{
			if (m_ConnectionStatusUpdatedDelegate != null) 
			{
				m_ConnectionStatusUpdatedDelegate(ref A_1);
				return;
			}
		}
	}
}
