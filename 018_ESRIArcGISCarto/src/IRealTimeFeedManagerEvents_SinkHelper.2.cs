/*
 * Forwards real-time GPS feed notifications to handler delegates. Each public method checks its
 * own delegate field and calls it with the same arguments if one is set, and otherwise returns
 * without effect. The constructor clears the cookie and every delegate, so no notification reaches
 * a handler until a delegate field is assigned.
 */
namespace ESRI.ArcGIS.Carto {

using System.Security;
using Microsoft.Win32;
using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed partial class IRealTimeFeedManagerEvents_SinkHelper
{
	internal IRealTimeFeedManagerEvents_SinkHelper() {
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

	/// <summary>
	/// With no handler set, the notification is dropped and nothing is kept for later.
	/// </summary>
	public void RealTimeFeedChanged() {
		if (m_RealTimeFeedChangedDelegate != null) {
			m_RealTimeFeedChangedDelegate();
			return;
		}
	}

	/// <summary>
	/// A_1 is passed on by reference, so changes the handler makes to the struct reach this
	/// method's caller; A_2 goes by value.
	/// </summary>
	public void PositionUpdated(ref esriGpsPositionInfo A_1, bool A_2) {
		if (m_PositionUpdatedDelegate != null) {
			m_PositionUpdatedDelegate(ref A_1, A_2);
			return;
		}
	}

	public void MagneticVarianceUpdated(ref esriGpsMagneticVariance A_1) {
		if (m_MagneticVarianceUpdatedDelegate != null) {
			m_MagneticVarianceUpdatedDelegate(ref A_1);
			return;
		}
	}

	public void GroundCourseUpdated(ref esriGpsGroundCourse A_1) {
		if (m_GroundCourseUpdatedDelegate != null) {
			m_GroundCourseUpdatedDelegate(ref A_1);
			return;
		}
	}

	public void DopInfoUpdated(ref esriGpsDOPInfo A_1) {
		if (m_DopInfoUpdatedDelegate != null) {
			m_DopInfoUpdatedDelegate(ref A_1);
			return;
		}
	}

	/// <summary>
	/// Here the value is a plain int passed by value, so handler changes never flow back.
	/// </summary>
	public void SatelliteInfoUpdated(int A_1) {
		if (m_SatelliteInfoUpdatedDelegate != null) {
			m_SatelliteInfoUpdatedDelegate(A_1);
			return;
		}
	}

	public void DateTimeUpdated(ref esriGpsDateTime A_1) {
		if (m_DateTimeUpdatedDelegate != null) {
			m_DateTimeUpdatedDelegate(ref A_1);
			return;
		}
	}

	public void DgpsInfoUpdated(ref esriGpsDgpsInfo A_1) {
		if (m_DgpsInfoUpdatedDelegate != null) {
			m_DgpsInfoUpdatedDelegate(ref A_1);
			return;
		}
	}

	public void ConnectionStatusUpdated(ref esriGpsConnectionStatus A_1) {
		if (m_ConnectionStatusUpdatedDelegate != null) {
			m_ConnectionStatusUpdatedDelegate(ref A_1);
			return;
		}
	}
}
}
