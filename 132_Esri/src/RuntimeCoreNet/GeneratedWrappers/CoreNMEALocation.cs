/*
 * Wraps a native NMEA location object so managed code can read what it reports:
 * dilution-of-precision values, fix and accuracy types, geoid heights, latitude and longitude
 * error, magnetic variation, differential age and reference station, the received point and the
 * satellites. Every getter runs the same steps: open a trace entry, call the matching native
 * export with the object's handle and a pointer to an error slot, close the trace entry, keep the
 * wrapper reachable, and pass the error slot to Interop.CheckError before returning. Instances are
 * built only from existing native handles through the two factory methods. The class declares no
 * fields, so its only state is the handle held by CoreLocation.
 */
using System;
using System.Runtime.InteropServices;

using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed read-only view over a native handle; the handle is passed straight to the
    /// CoreLocation constructor and no setters or native create call exist here.
    /// </summary>
    internal sealed class CoreNMEALocation : CoreLocation
    {
        /// <summary>
        /// Each import binds an export of the same native library by its exact name; the first
        /// argument is the object's handle, and the last is the address of a local that the native
        /// side fills with an error handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getAccuracyType", ExactSpelling = true)]
        private static extern unsafe CoreNMEAAccuracyType CoreRT_NMEALocation_getAccuracyType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getDGPSAge", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getDGPSAge(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getFixType", ExactSpelling = true)]
        private static extern unsafe CoreNMEAFixType CoreRT_NMEALocation_getFixType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getGeoidalSeparation", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getGeoidalSeparation(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getHDOP", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getHDOP(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getHeightAboveGeoid", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getHeightAboveGeoid(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getLatitudeError", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getLatitudeError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getLongitudeError", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getLongitudeError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getMagneticVariation", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getMagneticVariation(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getPDOP", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getPDOP(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Returns a handle to a separate native point, not a value, so the getter must wrap it in
        /// a CorePoint.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getReceivedPosition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_NMEALocation_getReceivedPosition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getReferenceStationId", ExactSpelling = true)]
        private static extern unsafe int CoreRT_NMEALocation_getReferenceStationId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Returns a handle to a native array, which the getter wraps in a CoreArray.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getSatellites", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_NMEALocation_getSatellites(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NMEALocation_getVDOP", ExactSpelling = true)]
        private static extern unsafe double CoreRT_NMEALocation_getVDOP(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        // Constructor is private - this class should only be constructed from C++ objects
        private CoreNMEALocation(System.IntPtr handle) : base(handle)
        {
        }
        // Create method handles assuming the object owns the handle (i.e. Disposing the object destroys the native handle)
        internal static new CoreNMEALocation PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle yields null instead of a wrapper around nothing, so an absent native
            // object appears as null to callers; any other handle, for example 0x1000, yields a
            // new wrapper that owns it.
            CoreNMEALocation returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreNMEALocation(handle);
            }
            return returnValue;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this variant does not check for zero, so a zero handle
        /// still produces a wrapper.
        /// </summary>
        internal static CoreNMEALocation PrivateCreateFromHandleInternal_CoreNMEALocation(System.IntPtr handle)
        {
            return new CoreNMEALocation(handle);
        }
        
        /// <summary>
        /// This getter shows the pattern every property below repeats; only the export name and
        /// return type change.
        /// </summary>
        public unsafe double DGPSAge
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getDGPSAge", Handle);
                // The wrapper is passed where the import expects an IntPtr, so it is converted to
                // its handle for the call.
                var __result = CoreRT_NMEALocation_getDGPSAge(this, &errorHandle);
                // IntPtr.Zero is logged as the result because the return value is a number, not a
                // handle to trace.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so finalization
                // cannot destroy the handle while native code is still using it.
                GC.KeepAlive(this);
                // The error check comes after KeepAlive and before the return, so a value is
                // returned only after the error slot has been checked.
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double HDOP
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getHDOP", Handle);
                var __result = CoreRT_NMEALocation_getHDOP(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double PDOP
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getPDOP", Handle);
                var __result = CoreRT_NMEALocation_getPDOP(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double VDOP
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getVDOP", Handle);
                var __result = CoreRT_NMEALocation_getVDOP(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        /// <summary>
        /// The native export returns the enum itself, so no conversion step is needed.
        /// </summary>
        public unsafe CoreNMEAAccuracyType AccuracyType
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getAccuracyType", Handle);
                var __result = CoreRT_NMEALocation_getAccuracyType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        /// <summary>
        /// Like AccuracyType, the enum comes back directly from the export.
        /// </summary>
        public unsafe CoreNMEAFixType FixType
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getFixType", Handle);
                var __result = CoreRT_NMEALocation_getFixType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double GeoidalSeparation
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getGeoidalSeparation", Handle);
                var __result = CoreRT_NMEALocation_getGeoidalSeparation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double HeightAboveGeoid
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getHeightAboveGeoid", Handle);
                var __result = CoreRT_NMEALocation_getHeightAboveGeoid(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double LatitudeError
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getLatitudeError", Handle);
                var __result = CoreRT_NMEALocation_getLatitudeError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double LongitudeError
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getLongitudeError", Handle);
                var __result = CoreRT_NMEALocation_getLongitudeError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        public unsafe double MagneticVariation
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getMagneticVariation", Handle);
                var __result = CoreRT_NMEALocation_getMagneticVariation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        /// <summary>
        /// Unlike the numeric getters, this one produces a managed wrapper around a returned
        /// handle.
        /// </summary>
        public unsafe CorePoint ReceivedPosition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getReceivedPosition", Handle);
                var __result = CoreRT_NMEALocation_getReceivedPosition(this, &errorHandle);
                // Here the returned handle is passed to the trace, so the log records which native
                // point was handed out.
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The handle is wrapped before the error check, in the same order as Satellites
                // below.
                CorePoint marshaledReturnValue = CorePoint.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return marshaledReturnValue;
            }
        }
        
        /// <summary>
        /// Returns the native int unchanged.
        /// </summary>
        public unsafe int ReferenceStationId
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getReferenceStationId", Handle);
                var __result = CoreRT_NMEALocation_getReferenceStationId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Follows the same steps as ReceivedPosition, but for the satellites array handle.
        /// </summary>
        public unsafe CoreArray Satellites
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocation_getSatellites", Handle);
                var __result = CoreRT_NMEALocation_getSatellites(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // Wraps the array handle through CoreArray's factory before the error check, as
                // ReceivedPosition does with CorePoint.
                CoreArray marshaledReturnValue = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return marshaledReturnValue;
            }
        }
    }
}
