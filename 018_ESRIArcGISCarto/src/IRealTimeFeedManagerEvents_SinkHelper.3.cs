/*
 * Receives real-time GPS feed callbacks and forwards each one to its own delegate field, passing
 * the arguments through unchanged. A callback whose delegate is null is dropped. All nine callback
 * methods follow the same check-then-invoke pattern, and none of them depends on another or on the
 * order of calls.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;


namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IRealTimeFeedManagerEvents_SinkHelper
	{
		/// <summary>
		/// Clears the cookie and all nine delegates, so every callback is a no-op until a handler
		/// is assigned to its field.
		/// </summary>
		internal IRealTimeFeedManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RealTimeFeedChangedDelegate = null;
			m_PositionUpdatedDelegate = null;
			m_MagneticVarianceUpdatedDelegate = null;
			m_GroundCourseUpdatedDelegate = null;
			m_DopInfoUpdatedDelegate = null;
			m_SatelliteInfoUpdatedDelegate = null;
			m_DateTimeUpdatedDelegate = null;
			m_DgpsInfoUpdatedDelegate = null;
			m_ConnectionStatusUpdatedDelegate = null;
		}

		public void RealTimeFeedChanged()
		{
			if (!(m_RealTimeFeedChangedDelegate == null))
			{
				m_RealTimeFeedChangedDelegate();
			}
		}

		public void PositionUpdated(ref esriGpsPositionInfo A_1, bool A_2)
		{
			if (!(m_PositionUpdatedDelegate == null))
			{
				// A_1 is passed on by ref, so any change the handler makes to the struct reaches
				// this method's caller through the same reference.
				m_PositionUpdatedDelegate(ref A_1, A_2);
			}
		}

		public void MagneticVarianceUpdated(ref esriGpsMagneticVariance A_1)
		{
			if (!(m_MagneticVarianceUpdatedDelegate == null))
			{
				m_MagneticVarianceUpdatedDelegate(ref A_1);
			}
		}

		public void GroundCourseUpdated(ref esriGpsGroundCourse A_1)
		{
			if (!(m_GroundCourseUpdatedDelegate == null))
			{
				m_GroundCourseUpdatedDelegate(ref A_1);
			}
		}

		public void DopInfoUpdated(ref esriGpsDOPInfo A_1)
		{
			if (!(m_DopInfoUpdatedDelegate == null))
			{
				m_DopInfoUpdatedDelegate(ref A_1);
			}
		}

		/// <summary>
		/// This is the only callback that takes a plain int by value. A handler therefore cannot
		/// change the caller's value here, unlike the ref struct callbacks.
		/// </summary>
		public void SatelliteInfoUpdated(int A_1)
		{
			if (!(m_SatelliteInfoUpdatedDelegate == null))
			{
				m_SatelliteInfoUpdatedDelegate(A_1);
			}
		}

		public void DateTimeUpdated(ref esriGpsDateTime A_1)
		{
			if (!(m_DateTimeUpdatedDelegate == null))
			{
				m_DateTimeUpdatedDelegate(ref A_1);
			}
		}

		public void DgpsInfoUpdated(ref esriGpsDgpsInfo A_1)
		{
			if (!(m_DgpsInfoUpdatedDelegate == null))
			{
				m_DgpsInfoUpdatedDelegate(ref A_1);
			}
		}

		public void ConnectionStatusUpdated(ref esriGpsConnectionStatus A_1)
		{
			if (!(m_ConnectionStatusUpdatedDelegate == null))
			{
				// As in the other callbacks, the handler gets the caller's struct by ref rather
				// than a copy.
				m_ConnectionStatusUpdatedDelegate(ref A_1);
			}
		}
	}
}
