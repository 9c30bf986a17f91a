/*
 * Binds a COM traffic data coclass to a .NET class, and each extern member forwards through COM
 * interop to native code. StartEditing takes a feed start time, an estimated key count, the
 * time-slice layout, speed units, an update interval and a feed version number. Insert takes a
 * uint key with its per-slice speeds, StopEditing takes a feed folder path and a compression flag,
 * and DeleteData takes a folder path with a UTC cutoff date. ConvertTMCToKey returns the same uint
 * key type that Insert accepts.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("95EEE584-D873-491A-8248-49A4ED60E35D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TrafficDataManagerClass : TrafficDataManager, ITrafficDataManager
    {
        /// <summary>
        /// The default marshaler turns each System.DateTime into an OLE DATE without converting its
        /// time zone, so the UTC in the parameter names is not enforced at this boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEditing([System.Runtime.InteropServices.In()] System.DateTime feedUTCStartTime, [System.Runtime.InteropServices.In()] int estimatedKeyCount, [System.Runtime.InteropServices.In()] int timeSliceCount, [System.Runtime.InteropServices.In()] System.DateTime firstTimeSliceUTCStartTime, [System.Runtime.InteropServices.In()] int TimeSliceDurationInMinutes, [System.Runtime.InteropServices.In()] esriNetworkAttributeUnits speedUnits, [System.Runtime.InteropServices.In()] int updateIntervalInMinutes, [System.Runtime.InteropServices.In()] int feedVersionNumber);
        
        /// <summary>
        /// The key is an unsigned 32-bit value, the type ConvertTMCToKey returns, and the speeds
        /// arrive as an IDoubleArray interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert([System.Runtime.InteropServices.In()] uint key, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pTimeSliceSpeeds);
        
        /// <summary>
        /// The folder path goes to native code as a BSTR, along with a bool flag for a compressed
        /// file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEditing([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string feedFolderPath, [System.Runtime.InteropServices.In()] bool createCompressedFile);
        
        /// <summary>
        /// The cutoff date is a DateTime and passes through the same DATE marshaling as
        /// StartEditing's times.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string feedFolderPath, [System.Runtime.InteropServices.In()] System.DateTime utcCutoffDate);
        
        /// <summary>
        /// Turns a TMC code string into the uint key form that Insert takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint ConvertTMCToKey([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tmcCode);
    }
}
