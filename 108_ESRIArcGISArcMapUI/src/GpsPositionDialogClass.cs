/*
 * Binds a native GPS position dialog that listens for real-time feed events through
 * IRealTimeFeedEvents. Each Updated method receives one kind of reading: position, magnetic
 * variance, ground course, precision, satellite count, date and time, differential correction or
 * connection status. Every handler returns void, so the dialog only reacts to the feed and sends
 * nothing back.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.ArcMapUI;
    
    
    [Guid("F56723F3-063D-4B4A-89B9-F03AFADF2078")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GpsPositionDialogClass : GpsPositionDialog, IGpsPositionDialog, ESRI.ArcGIS.Carto.IRealTimeFeedEvents {
        
        /// <summary>
        /// position is a Carto structure passed by reference, and estimate is a separate flag sent
        /// with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PositionUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsPositionInfo position, [In()] bool estimate);
        
        /// <summary>
        /// This handler and the remaining structure-based ones take their reading by reference with
        /// [In], in the same way as PositionUpdated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MagneticVarianceUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsMagneticVariance pMagneticVar);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GroundCourseUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsGroundCourse pGroundCourse);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DopInfoUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsDOPInfo pdop);
        
        /// <summary>
        /// Unlike the other handlers, this one receives a plain int count rather than a structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SatelliteInfoUpdated([In()] int satelliteCount);
        
        /// <summary>
        /// pNewDateTime carries the feed's date and time as an esriGpsDateTime structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DateTimeUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsDateTime pNewDateTime);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DgpsInfoUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsDgpsInfo pNewDGPSInfo);
        
        /// <summary>
        /// Connection status arrives as a structure, like the other readings, rather than as a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectionStatusUpdated([In()] ref ESRI.ArcGIS.Carto.esriGpsConnectionStatus pConnectionStatus);
    }
}
