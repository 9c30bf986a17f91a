/*
 * Converts between points and coordinate notation strings (GARS, GEOREF, latitude-longitude, MGRS,
 * USNG and UTM) by calling native formatter functions. The From methods send a string and a
 * spatial reference to native code and wrap the returned point handle. The To methods send a point
 * plus format options and turn the returned native string into a managed string. Every call
 * follows the same order: trace the start, call native code with an error out-parameter, trace the
 * end, build the managed result, keep the wrapper arguments alive, then check the error. The class
 * keeps no state; its static constructor runs the runtime environment's first-use hook.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal static partial class CoreCoordinateFormatter
    {
        /// <summary>
        /// A static constructor runs once, before any static member of this class is first
        /// accessed, so the hook has run before any public method reaches native code.
        /// </summary>
        static CoreCoordinateFormatter()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// The native function returns a CoreInteropString, which each To method passes directly to
        /// Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toGARS", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toGARS(System.IntPtr point, System.IntPtr*
            outErrorHandle);
            
        /// <summary>
        /// Only precision accompanies the point for GEOREF output; no range is enforced on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toGeoRef", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toGeoRef(System.IntPtr point, int precision,
            System.IntPtr* outErrorHandle);
            
        /// <summary>
        /// The format enum and decimalPlaces are passed through unchanged; any range checks would
        /// have to happen in native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toLatitudeLongitude", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toLatitudeLongitude(System.IntPtr point,
            CoreLatitudeLongitudeFormat format, int decimalPlaces, System.IntPtr*
            outErrorHandle);
            
        /// <summary>
        /// addSpaces is a signed byte flag; ToMGRS passes 1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toMGRS", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toMGRS(System.IntPtr point,
            CoreMGRSConversionMode mgrsConversionMode, int precision, sbyte addSpaces,
            System.IntPtr* outErrorHandle);
            
        /// <summary>
        /// addSpaces uses the same byte flag as in the MGRS call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toUSNG", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toUSNG(System.IntPtr point, int precision,
            sbyte addSpaces, System.IntPtr* outErrorHandle);
            
        /// <summary>
        /// UTM output takes a conversion mode and the space flag, but no precision.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_toUTM", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString
            CoreRT_CoordinateFormatter_toUTM(System.IntPtr point, CoreUTMConversionMode
            utmConversionMode, sbyte addSpaces, System.IntPtr* outErrorHandle);
            
        /// <summary>
        /// These string overloads are the ones the public From methods call; the LPUTF8Str
        /// attribute marshals the argument to a null-terminated UTF-8 string for the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromGARS", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromGARS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, CoreGARSConversionMode garsConversionMode, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromGeoRef", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromGeoRef([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromLatitudeLongitude", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromLatitudeLongitude([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromMGRS", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromMGRS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, CoreMGRSConversionMode mgrsConversionMode, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromUSNG", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromUSNG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromUTM", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromUTM([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? coordinates, System.IntPtr spatialReference, CoreUTMConversionMode utmConversionMode, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromGARS", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr
            CoreRT_CoordinateFormatter_fromGARS_Native(byte* __coordinates_native,
            System.IntPtr
            __spatialReference_native, CoreGARSConversionMode
            __garsConversionMode_native, System.IntPtr*
            __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromGeoRef", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr
            CoreRT_CoordinateFormatter_fromGeoRef_Native(byte* __coordinates_native,
            System.IntPtr
            __spatialReference_native, System.IntPtr*
            __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromLatitudeLongitude", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr
            CoreRT_CoordinateFormatter_fromLatitudeLongitude_Native(byte*
            __coordinates_native, System.IntPtr
            __spatialReference_native, System.IntPtr*
            __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromMGRS", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr
            CoreRT_CoordinateFormatter_fromMGRS_Native(byte* __coordinates_native,
            System.IntPtr
            __spatialReference_native, CoreMGRSConversionMode
            __mgrsConversionMode_native, System.IntPtr*
            __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromUSNG", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromUSNG_Native
            (byte* __coordinates_native, System.IntPtr __spatialReference_native,
            System.IntPtr* __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CoordinateFormatter_fromUTM", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_CoordinateFormatter_fromUTM_Native(byte*
            __coordinates_native, System.IntPtr __spatialReference_native,
            CoreUTMConversionMode __utmConversionMode_native, System.IntPtr*
            __outErrorHandle_native);
        
        /// <summary>
        /// Parses GARS text into a point in the given spatial reference; the conversion mode is
        /// passed through unchanged.
        /// </summary>
        public static unsafe CorePoint FromGARS(string coordinates, CoreSpatialReference
            spatialReference, CoreGARSConversionMode garsConversionMode)
            {
System.IntPtr __outErrorHandle_native;
// A static call has no instance handle to trace, so IntPtr.Zero is logged in its place.
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromGARS", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromGARS(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), garsConversionMode,
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                // The point is wrapped before the error check; a zero handle is turned into the
                // result by CorePoint.PrivateCreateFromHandle.
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                // Only the spatial reference is a wrapper whose native handle was passed, so it is
                // the only argument kept alive past the call; the string was already marshalled.
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Same sequence as FromGARS, but there is no conversion mode argument.
        /// </summary>
        public static unsafe CorePoint FromGeoRef(string coordinates, CoreSpatialReference
            spatialReference)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromGeoRef", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromGeoRef(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Same sequence as FromGeoRef, calling the latitude-longitude parser.
        /// </summary>
        public static unsafe CorePoint FromLatitudeLongitude(string coordinates,
            CoreSpatialReference spatialReference)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromLatitudeLongitude", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromLatitudeLongitude(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Same sequence as FromGARS, with an MGRS conversion mode passed through.
        /// </summary>
        public static unsafe CorePoint FromMGRS(string coordinates, CoreSpatialReference
            spatialReference, CoreMGRSConversionMode mgrsConversionMode)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromMGRS", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromMGRS(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), mgrsConversionMode,
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Same sequence as FromGeoRef, calling the USNG parser.
        /// </summary>
        public static unsafe CorePoint FromUSNG(string coordinates, CoreSpatialReference
            spatialReference)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromUSNG", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromUSNG(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Same sequence as FromGARS, with a UTM conversion mode passed through.
        /// </summary>
        public static unsafe CorePoint FromUTM(string coordinates, CoreSpatialReference
            spatialReference, CoreUTMConversionMode utmConversionMode)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_fromUTM", System.IntPtr.Zero );
                System.IntPtr __retVal_native = CoreRT_CoordinateFormatter_fromUTM(Interop.PassStringToCore(coordinates),
                    ((CoreWrapperBase)spatialReference), utmConversionMode,
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CorePoint __retVal_wrapper =
                    CorePoint.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(spatialReference);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        /// <summary>
        /// Needs only the point. The native string is converted inside the call expression, so the
        /// managed string already exists when the call is traced as finished.
        /// </summary>
        public static unsafe string ToGARS(CorePoint point)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toGARS", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toGARS(((CoreWrapperBase)point),
                        &__outErrorHandle_native));
// The result is a converted string, not a handle, so IntPtr.Zero is logged as the return value.
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the point wrapper reachable until native code has finished reading its
                // handle.
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        /// <summary>
        /// precision goes to native code as given.
        /// </summary>
        public static unsafe string ToGeoRef(CorePoint point, int precision)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toGeoRef", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toGeoRef(((CoreWrapperBase)point),
                        precision, &__outErrorHandle_native));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        /// <summary>
        /// Same sequence as ToGARS, passing the format and decimalPlaces unchanged.
        /// </summary>
        public static unsafe string ToLatitudeLongitude(CorePoint point, CoreLatitudeLongitudeFormat
            format, int decimalPlaces)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toLatitudeLongitude", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toLatitudeLongitude(((CoreWrapperBase)point),
                        format, decimalPlaces, &__outErrorHandle_native));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        /// <summary>
        /// Same sequence as ToGARS, passing the conversion mode and precision unchanged and turning
        /// the bool into a byte flag.
        /// </summary>
        public static unsafe string ToMGRS(CorePoint point, CoreMGRSConversionMode
            mgrsConversionMode, int precision, bool addSpaces)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toMGRS", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toMGRS(((CoreWrapperBase)point),
                        mgrsConversionMode, precision, (sbyte)(addSpaces ? 1 : 0),
                        &__outErrorHandle_native));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        /// <summary>
        /// Same sequence as ToMGRS, but without a conversion mode.
        /// </summary>
        public static unsafe string ToUSNG(CorePoint point, int precision, bool addSpaces)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toUSNG", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toUSNG(((CoreWrapperBase)point),
                        precision, (sbyte)(addSpaces ? 1 : 0),
                        &__outErrorHandle_native));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        /// <summary>
        /// Same sequence as ToMGRS, but without a precision argument.
        /// </summary>
        public static unsafe string ToUTM(CorePoint point, CoreUTMConversionMode utmConversionMode,
            bool addSpaces)
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CoordinateFormatter_toUTM", System.IntPtr.Zero);
                string __retVal_native =
                    Interop.ConvertString(CoreRT_CoordinateFormatter_toUTM(((CoreWrapperBase)point),
                        utmConversionMode, (sbyte)(addSpaces ? 1 : 0),
                        &__outErrorHandle_native));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(point);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
    }
}
