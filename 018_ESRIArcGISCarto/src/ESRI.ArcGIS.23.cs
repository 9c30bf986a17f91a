/*
 * Two sink classes receive event callbacks and forward each one to a stored delegate. Every
 * handler method checks its own delegate field and, when it is set, calls it with the same
 * arguments; when it is null, the callback returns without effect. The constructors start each
 * sink with a zero cookie value and no delegates, so a callback that arrives before a delegate is
 * assigned does nothing. Arguments passed by ref reach the delegate by reference, so values it
 * writes are seen by the caller.
 */
namespace ESRI.ArcGIS.Carto
{
    #region class IRealTimeFeedManagerEvents_SinkHelper

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IRealTimeFeedManagerEvents_SinkHelper
    {
    #region Constructor
        /// <summary>
        /// Starting with every delegate null means each callback below is a no-op until the
        /// matching delegate field is assigned.
        /// </summary>
        internal IRealTimeFeedManagerEvents_SinkHelper ()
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
            m_RealTimeFeedChangedDelegate = null;
        }
    #endregion

        public void ConnectionStatusUpdated(ref esriGpsConnectionStatus a)
        {
            // delegate to the user

            if (m_ConnectionStatusUpdatedDelegate != null)
            {
                // The structure is passed by ref, so the delegate sees and may change the caller's
                // copy.
                m_ConnectionStatusUpdatedDelegate(ref a);
            }
            return;
        }
        
        public void DgpsInfoUpdated(ref esriGpsDgpsInfo a)
        {
            // delegate to the user

            if (m_DgpsInfoUpdatedDelegate != null)
            {
                m_DgpsInfoUpdatedDelegate(ref a);
            }
            return;
        }
        
        public void DateTimeUpdated(ref esriGpsDateTime a)
        {
            // delegate to the user

            if (m_DateTimeUpdatedDelegate != null)
            {
                m_DateTimeUpdatedDelegate(ref a);
            }
            return;
        }
        
        /// <summary>
        /// Unlike the ref structures taken by the other handlers, this int arrives by value, so a
        /// change the delegate makes to it stays local.
        /// </summary>
        public void SatelliteInfoUpdated(int a)
        {
            // delegate to the user

            if (m_SatelliteInfoUpdatedDelegate != null)
            {
                m_SatelliteInfoUpdatedDelegate(a);
            }
            return;
        }
        
        public void DopInfoUpdated(ref esriGpsDOPInfo a)
        {
            // delegate to the user

            if (m_DopInfoUpdatedDelegate != null)
            {
                m_DopInfoUpdatedDelegate(ref a);
            }
            return;
        }
        
        public void GroundCourseUpdated(ref esriGpsGroundCourse a)
        {
            // delegate to the user

            if (m_GroundCourseUpdatedDelegate != null)
            {
                m_GroundCourseUpdatedDelegate(ref a);
            }
            return;
        }
        
        public void MagneticVarianceUpdated(ref esriGpsMagneticVariance a)
        {
            // delegate to the user

            if (m_MagneticVarianceUpdatedDelegate != null)
            {
                m_MagneticVarianceUpdatedDelegate(ref a);
            }
            return;
        }
        
        /// <summary>
        /// Only the position structure is passed by ref; the flag b is a copy.
        /// </summary>
        public void PositionUpdated(ref esriGpsPositionInfo a, bool b)
        {
            // delegate to the user

            if (m_PositionUpdatedDelegate != null)
            {
                m_PositionUpdatedDelegate(ref a, b);
            }
            return;
        }
        
        /// <summary>
        /// This callback carries no arguments; the delegate is only told that a change happened.
        /// </summary>
        public void RealTimeFeedChanged()
        {
            // delegate to the user

            if (m_RealTimeFeedChangedDelegate != null)
            {
                m_RealTimeFeedChangedDelegate();
            }
            return;
        }
}
    #endregion

    #region class IFeatureLayerSelectionEvents_SinkHelper

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IFeatureLayerSelectionEvents_SinkHelper : IFeatureLayerSelectionEvents
    {
    #region Constructor
        /// <summary>
        /// As with the feed sink, the selection callback does nothing until its delegate field is
        /// set.
        /// </summary>
        internal IFeatureLayerSelectionEvents_SinkHelper ()
        {
            m_dwCookie = 0;
            m_FeatureLayerSelectionChangedDelegate = null;
        }
    #endregion

        public void FeatureLayerSelectionChanged()
        {
            // delegate to the user

            if (m_FeatureLayerSelectionChangedDelegate != null)
            {
                // An exception from the delegate propagates out of this callback, since no handler
                // here catches it.
                m_FeatureLayerSelectionChangedDelegate();
            }
            return;
        }
}
    #endregion
}
