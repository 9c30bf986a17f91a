// Written from its callers.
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
    public sealed partial class IRealTimeFeedManagerEvents_SinkHelper
    {
        /// <summary>
        /// Each field stores delegates of its own handler type; all are public and mutable, so any
        /// caller can read or overwrite one, and since C# delegates are multicast a single field
        /// can carry several handlers.
        /// </summary>
        public IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler m_ConnectionStatusUpdatedDelegate;
        public IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler m_DateTimeUpdatedDelegate;
        public IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler m_DgpsInfoUpdatedDelegate;
        public IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler m_DopInfoUpdatedDelegate;
        public IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler m_GroundCourseUpdatedDelegate;
        public IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler m_MagneticVarianceUpdatedDelegate;
        public IRealTimeFeedManagerEvents_PositionUpdatedEventHandler m_PositionUpdatedDelegate;
        /// <summary>
        /// This handler type has no counterpart among the fields of the plain feed events sink
        /// helper; the other eight delegate fields line up with that class name for name.
        /// </summary>
        public IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler m_RealTimeFeedChangedDelegate;
        public IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler m_SatelliteInfoUpdatedDelegate;
        /// <summary>
        /// Public int, zero by the field default until some code assigns it.
        /// </summary>
        public int m_dwCookie;
    }
}
