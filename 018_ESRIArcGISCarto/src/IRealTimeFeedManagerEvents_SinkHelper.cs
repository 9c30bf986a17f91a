/*
 * Relays real-time feed and GPS notifications to .NET delegates. Each public method is one event
 * callback that forwards its arguments to a matching delegate field, or does nothing when that
 * field is null. The attributes hide the class from type library browsers and stop a class
 * interface from being generated for it. The class is sealed and partial, and its constructor is
 * internal, so it can only be created from within the same assembly.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using stdole;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.GISClient;



namespace ESRI.ArcGIS.Carto
{
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IRealTimeFeedManagerEvents_SinkHelper
    {
    
        /// <summary>
        /// Every callback follows this pattern: a null delegate means no handler is attached, and
        /// the event is dropped without error.
        /// </summary>
        public void RealTimeFeedChanged()
        {
            if ((this.m_RealTimeFeedChangedDelegate != null))
            {
                this.m_RealTimeFeedChangedDelegate();
            }
        }

        /// <summary>
        /// The struct is forwarded by ref, so the handler works on the caller's copy and any change
        /// it makes is seen after return. The bool is passed by value.
        /// </summary>
        public void PositionUpdated(ref esriGpsPositionInfo A_1, bool A_2)
        {
            if ((this.m_PositionUpdatedDelegate != null))
            {
                this.m_PositionUpdatedDelegate(ref A_1, A_2);
            }
        }

        public void MagneticVarianceUpdated(ref esriGpsMagneticVariance A_1)
        {
            if ((this.m_MagneticVarianceUpdatedDelegate != null))
            {
                this.m_MagneticVarianceUpdatedDelegate(ref A_1);
            }
        }

        public void GroundCourseUpdated(ref esriGpsGroundCourse A_1)
        {
            if ((this.m_GroundCourseUpdatedDelegate != null))
            {
                this.m_GroundCourseUpdatedDelegate(ref A_1);
            }
        }

        public void DopInfoUpdated(ref esriGpsDOPInfo A_1)
        {
            if ((this.m_DopInfoUpdatedDelegate != null))
            {
                this.m_DopInfoUpdatedDelegate(ref A_1);
            }
        }

        /// <summary>
        /// This callback is the only one that carries just an integer, passed by value with nothing
        /// by reference.
        /// </summary>
        public void SatelliteInfoUpdated(int A_1)
        {
            if ((this.m_SatelliteInfoUpdatedDelegate != null))
            {
                this.m_SatelliteInfoUpdatedDelegate(A_1);
            }
        }

        public void DateTimeUpdated(ref esriGpsDateTime A_1)
        {
            if ((this.m_DateTimeUpdatedDelegate != null))
            {
                this.m_DateTimeUpdatedDelegate(ref A_1);
            }
        }

        public void DgpsInfoUpdated(ref esriGpsDgpsInfo A_1)
        {
            if ((this.m_DgpsInfoUpdatedDelegate != null))
            {
                this.m_DgpsInfoUpdatedDelegate(ref A_1);
            }
        }

        public void ConnectionStatusUpdated(ref esriGpsConnectionStatus A_1)
        {
            if ((this.m_ConnectionStatusUpdatedDelegate != null))
            {
                this.m_ConnectionStatusUpdatedDelegate(ref A_1);
            }
        }

        internal IRealTimeFeedManagerEvents_SinkHelper()
        {
            // The helper starts with a zero cookie and no handlers, so each event method does
            // nothing until a delegate is assigned.
            this.m_dwCookie = 0;
            this.m_RealTimeFeedChangedDelegate = null;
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
