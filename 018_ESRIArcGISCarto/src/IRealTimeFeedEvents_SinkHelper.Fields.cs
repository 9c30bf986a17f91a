// Written from its callers.


namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IRealTimeFeedEvents_SinkHelper
    {
        /// <summary>
        /// Each delegate field here holds handlers of its own delegate type; all are public and
        /// writable, so any code can read or replace a stored handler directly.
        /// </summary>
        public IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler m_ConnectionStatusUpdatedDelegate;
        public IRealTimeFeedEvents_DateTimeUpdatedEventHandler m_DateTimeUpdatedDelegate;
        public IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler m_DgpsInfoUpdatedDelegate;
        public IRealTimeFeedEvents_DopInfoUpdatedEventHandler m_DopInfoUpdatedDelegate;
        public IRealTimeFeedEvents_GroundCourseUpdatedEventHandler m_GroundCourseUpdatedDelegate;
        public IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler m_MagneticVarianceUpdatedDelegate;
        public IRealTimeFeedEvents_PositionUpdatedEventHandler m_PositionUpdatedDelegate;
        public IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler m_SatelliteInfoUpdatedDelegate;
        /// <summary>
        /// Public int, zero by the field default until some code assigns it.
        /// </summary>
        public int m_dwCookie;
    }
}
