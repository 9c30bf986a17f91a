/*
 * Forwards each GPS real-time feed callback to a matching delegate field and does nothing when
 * that delegate is null. The eight callbacks share the same pattern: they check one field, then
 * invoke it with the arguments unchanged.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Provides access to sink helper.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class IRealTimeFeedEvents_SinkHelper : ESRI.ArcGIS.Carto.IRealTimeFeedEvents
	{
		/// <summary>
		/// Only code in this assembly can create a helper; it starts with a zero cookie and every
		/// delegate null, so each callback does nothing until a handler is assigned.
		/// </summary>
		internal IRealTimeFeedEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ConnectionStatusUpdatedDelegate = null;
			m_DgpsInfoUpdatedDelegate = null;
			m_DateTimeUpdatedDelegate = null;
			m_SatelliteInfoUpdatedDelegate = null;
			m_DopInfoUpdatedDelegate = null;
			m_GroundCourseUpdatedDelegate = null;
			m_MagneticVarianceUpdatedDelegate = null;
			m_PositionUpdatedDelegate = null;
		}

		/// <summary>
		/// The status is passed by reference, so a handler that writes to it changes the caller's
		/// value as well.
		/// </summary>
		public void ConnectionStatusUpdated(ref ESRI.ArcGIS.Carto.esriGpsConnectionStatus a)
		{
			if (m_ConnectionStatusUpdatedDelegate != null)
			{
				m_ConnectionStatusUpdatedDelegate(ref a);
				return;
			}
		}

		public void DgpsInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDgpsInfo a)
		{
			if (m_DgpsInfoUpdatedDelegate != null)
			{
				m_DgpsInfoUpdatedDelegate(ref a);
				return;
			}
		}

		public void DateTimeUpdated(ref ESRI.ArcGIS.Carto.esriGpsDateTime a)
		{
			if (m_DateTimeUpdatedDelegate != null)
			{
				m_DateTimeUpdatedDelegate(ref a);
				return;
			}
		}

		/// <summary>
		/// This callback takes its int by value, so a handler cannot change the caller's copy.
		/// </summary>
		public void SatelliteInfoUpdated(int a)
		{
			if (m_SatelliteInfoUpdatedDelegate != null)
			{
				m_SatelliteInfoUpdatedDelegate(a);
				return;
			}
		}

		public void DopInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDOPInfo a)
		{
			if (m_DopInfoUpdatedDelegate != null)
			{
				m_DopInfoUpdatedDelegate(ref a);
				return;
			}
		}

		public void GroundCourseUpdated(ref ESRI.ArcGIS.Carto.esriGpsGroundCourse a)
		{
			if (m_GroundCourseUpdatedDelegate != null)
			{
				m_GroundCourseUpdatedDelegate(ref a);
				return;
			}
		}

		public void MagneticVarianceUpdated(ref ESRI.ArcGIS.Carto.esriGpsMagneticVariance a)
		{
			if (m_MagneticVarianceUpdatedDelegate != null)
			{
				m_MagneticVarianceUpdatedDelegate(ref a);
				return;
			}
		}

		/// <summary>
		/// Only the position is by reference; the flag b is passed by value.
		/// </summary>
		public void PositionUpdated(ref ESRI.ArcGIS.Carto.esriGpsPositionInfo a, bool b)
		{
			if (m_PositionUpdatedDelegate != null)
			{
				m_PositionUpdatedDelegate(ref a, b);
				return;
			}
		}
	}
}
#pragma warning restore 1591
