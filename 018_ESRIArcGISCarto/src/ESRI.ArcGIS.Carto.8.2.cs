/*
 * Relays real-time GPS feed callbacks to handlers held in delegate fields. Each public method
 * checks its own delegate and, when one is set, invokes it with the same arguments; otherwise the
 * call does nothing. The internal constructor clears all eight delegates and the cookie, so a new
 * instance forwards nothing until handlers are assigned.
 */
namespace ESRI.ArcGIS.Carto
{

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IRealTimeFeedEvents_SinkHelper
    {
        /// <summary>
        /// The position struct is passed on by reference, so any change a handler makes to it
        /// reaches whoever raised the event; the flag A_2 goes by value.
        /// </summary>
        public void PositionUpdated(ref ESRI.ArcGIS.Carto.esriGpsPositionInfo A_1, bool A_2)
        {
            // With no handler assigned, the event is dropped without error, and the struct reaches
            // the caller unchanged.
            if ((this.m_PositionUpdatedDelegate != null))
            {
                this.m_PositionUpdatedDelegate(ref A_1, A_2);
                return;
            }
        }

        public void MagneticVarianceUpdated(ref ESRI.ArcGIS.Carto.esriGpsMagneticVariance A_1)
        {
            if ((this.m_MagneticVarianceUpdatedDelegate != null))
            {
                this.m_MagneticVarianceUpdatedDelegate(ref A_1);
                return;
            }
        }

        public void GroundCourseUpdated(ref ESRI.ArcGIS.Carto.esriGpsGroundCourse A_1)
        {
            if ((this.m_GroundCourseUpdatedDelegate != null))
            {
                this.m_GroundCourseUpdatedDelegate(ref A_1);
                return;
            }
        }

        public void DopInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDOPInfo A_1)
        {
            if ((this.m_DopInfoUpdatedDelegate != null))
            {
                this.m_DopInfoUpdatedDelegate(ref A_1);
                return;
            }
        }

        /// <summary>
        /// Unlike the other events, this one carries a plain int by value rather than a struct by
        /// reference, so a handler cannot alter the caller's value.
        /// </summary>
        public void SatelliteInfoUpdated(int A_1)
        {
            if ((this.m_SatelliteInfoUpdatedDelegate != null))
            {
                this.m_SatelliteInfoUpdatedDelegate(A_1);
                return;
            }
        }

        public void DateTimeUpdated(ref ESRI.ArcGIS.Carto.esriGpsDateTime A_1)
        {
            if ((this.m_DateTimeUpdatedDelegate != null))
            {
                this.m_DateTimeUpdatedDelegate(ref A_1);
                return;
            }
        }

        public void DgpsInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDgpsInfo A_1)
        {
            if ((this.m_DgpsInfoUpdatedDelegate != null))
            {
                this.m_DgpsInfoUpdatedDelegate(ref A_1);
                return;
            }
        }

        public void ConnectionStatusUpdated(ref ESRI.ArcGIS.Carto.esriGpsConnectionStatus A_1)
        {
            if ((this.m_ConnectionStatusUpdatedDelegate != null))
            {
                this.m_ConnectionStatusUpdatedDelegate(ref A_1);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper.
        /// </summary>
        internal IRealTimeFeedEvents_SinkHelper()
        {
            // These are the values the fields would get by default anyway. Setting them here
            // states that a new helper starts with a zero cookie and no handlers.
            this.m_dwCookie = 0;
            this.m_PositionUpdatedDelegate = null;
            this.m_MagneticVarianceUpdatedDelegate = null;
            this.m_GroundCourseUpdatedDelegate = null;
            this.m_DopInfoUpdatedDelegate = null;
            this.m_SatelliteInfoUpdatedDelegate = null;
            this.m_DateTimeUpdatedDelegate = null;
            this.m_DgpsInfoUpdatedDelegate = null;
            this.m_ConnectionStatusUpdatedDelegate = null;
        }
    }
}
