/*
 * Receives the nine real-time feed manager events and passes each one on to a matching delegate
 * field, one field per event. When a field is null, its event is ignored. The structs arrive by
 * reference and are handed on by reference. The internal constructor starts every delegate as null
 * and the cookie at zero. Because of ClassInterface None, COM sees only the implemented event
 * interface and no generated class interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
    /// IRealTimeFeedManagerEvents_SinkHelper
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IRealTimeFeedManagerEvents_SinkHelper : ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents
	{	
		#region Implementation

        /// <summary>
        /// The connection status struct is passed on by ref, so anything the delegate writes into
        /// it is visible to the caller once this method returns.
        /// </summary>
        public void ConnectionStatusUpdated(ref  esriGpsConnectionStatus connectionStatus)
        {
            if (m_ConnectionStatusUpdatedDelegate != null)
            {
                m_ConnectionStatusUpdatedDelegate(ref  connectionStatus);
                return;
            }
        }        
        
        /// <summary>
        /// Same ref pattern applies to the DGPS, date-time, DOP, ground course and magnetic
        /// variance handlers below.
        /// </summary>
        public void DgpsInfoUpdated(ref  esriGpsDgpsInfo dgpsInfo)
        {
            if (m_DgpsInfoUpdatedDelegate != null)
            {
                m_DgpsInfoUpdatedDelegate(ref  dgpsInfo);
                return;
            }
        }        
        
        public void DateTimeUpdated(ref  esriGpsDateTime dateTime)
        {
            if (m_DateTimeUpdatedDelegate != null)
            {
                m_DateTimeUpdatedDelegate(ref  dateTime);
                return;
            }
        }        
        
        /// <summary>
        /// Unlike the other handlers, the satellite info arrives as a plain int and is passed by
        /// value.
        /// </summary>
        public void SatelliteInfoUpdated(int satelliteInfo)
        {
            if (m_SatelliteInfoUpdatedDelegate != null)
            {
                m_SatelliteInfoUpdatedDelegate(satelliteInfo);
                return;
            }
        }        
        
        public void DopInfoUpdated(ref  esriGpsDOPInfo dopInfo)
        {
            if (m_DopInfoUpdatedDelegate != null)
            {
                m_DopInfoUpdatedDelegate(ref  dopInfo);
                return;
            }
        }        
        
        public void GroundCourseUpdated(ref  esriGpsGroundCourse groundCourse)
        {
            if (m_GroundCourseUpdatedDelegate != null)
            {
                m_GroundCourseUpdatedDelegate(ref  groundCourse);
                return;
            }
        }        
        
        public void MagneticVarianceUpdated(ref  esriGpsMagneticVariance magneticVariance)
        {
            if (m_MagneticVarianceUpdatedDelegate != null)
            {
                m_MagneticVarianceUpdatedDelegate(ref  magneticVariance);
                return;
            }
        }        
        
        /// <summary>
        /// Position is forwarded by ref, while the estimate flag is passed through by value.
        /// </summary>
        public void PositionUpdated(ref  esriGpsPositionInfo position, bool estimate)
        {
            if (m_PositionUpdatedDelegate != null)
            {
                m_PositionUpdatedDelegate(ref  position, estimate);
                return;
            }
        }        
        
        /// <summary>
        /// Carries no data, so the delegate is invoked with no arguments.
        /// </summary>
        public void RealTimeFeedChanged()
        {
            if (m_RealTimeFeedChangedDelegate != null)
            {
                m_RealTimeFeedChangedDelegate();
                return;
            }
        }        
		
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. Each event stays inert
        /// until its delegate field is assigned.
        /// </summary>
        internal IRealTimeFeedManagerEvents_SinkHelper()
		{
			// The cookie starts at zero before any delegate is set.
			m_dwCookie = 0;
			m_ConnectionStatusUpdatedDelegate = null;
			m_DgpsInfoUpdatedDelegate = null;
			m_DateTimeUpdatedDelegate = null;
			m_SatelliteInfoUpdatedDelegate = null;
			m_DopInfoUpdatedDelegate = null;
			m_GroundCourseUpdatedDelegate = null;
			m_MagneticVarianceUpdatedDelegate = null;
			m_PositionUpdatedDelegate = null;
			m_RealTimeFeedChangedDelegate = null;
		}

		#endregion
	}
}
