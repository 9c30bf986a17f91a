/*
 * Exposes the read-only properties of one native NMEA satellite record: id, GNSS system, SNR,
 * azimuth, elevation and whether it is in use. Each getter makes one native call with tracing,
 * keeps the wrapper alive across the call, checks the error handle and converts the raw result.
 * Unlike the location data source, wrappers are not looked up by instance id: each
 * PrivateCreateFromHandle call builds a new wrapper, and PrivateDestroyHandle releases the native
 * object through its destroy entry point.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreNMEASatelliteInfo : CoreWrapperBase
    {
        // Native Imports
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_NMEASatelliteInfo_destroy (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// All getters share one shape: a thisHandle in, a scalar out, and an error handle written
        /// through a pointer.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial double CoreRT_NMEASatelliteInfo_getAzimuth (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial double CoreRT_NMEASatelliteInfo_getElevation (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_NMEASatelliteInfo_getId (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The in-use flag comes back as a signed byte, not a bool, and InUse converts it.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial sbyte CoreRT_NMEASatelliteInfo_getInUse (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_NMEASatelliteInfo_getSNR (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreNMEAGNSSSystem CoreRT_NMEASatelliteInfo_getSystem (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The only constructor, reached through the two static factories.
        /// </summary>
        private CoreNMEASatelliteInfo(IntPtr handle) : base(handle)
        {

        }

        /// <summary>
        /// Native destroy is called with the caller's error pointer, so any failure is left for the
        /// caller to inspect.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_destroy", Handle);
            CoreRT_NMEASatelliteInfo_destroy((nint)this, errorInfoHandle);
            // The destruction is logged against the handle that was just passed to native destroy.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Called just before destruction of the native handle, to give a wrapper an opportunity
        // to dispose its callbacks. Wrappers overriding this method should make sure to call the base implementation.
        protected override void DisposeCallbacks()
        {
        }

        // PrivateCreateFromHandle statics for wrappers that derive from this one and are instantiated before
        // this one, so that we can cast this one to its base for use as their base.
        internal static CoreNMEASatelliteInfo PrivateCreateFromHandle(IntPtr handle){
            // A zero handle gives null, and any other handle gets a new wrapper with no lookup of
            // an existing one.
            CoreNMEASatelliteInfo returnVal = null;
            if (handle != IntPtr.Zero)
            {
                returnVal = new CoreNMEASatelliteInfo(handle);
            }
            return returnVal;
        }

        internal static CoreNMEASatelliteInfo PrivateCreateFromHandleInternal_CoreNMEASatelliteInfo(IntPtr handle){
            // Builds a wrapper without the zero check that PrivateCreateFromHandle makes.
            return new CoreNMEASatelliteInfo(handle);
        }

        public unsafe int SNR
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getSNR", Handle);
                // The value is read from native on every access and never cached.
                var __retVal = CoreRT_NMEASatelliteInfo_getSNR((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, since only its
                // raw handle was passed.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (int)__retVal;
            }
        }

        public unsafe double Azimuth
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getAzimuth", Handle);
                // Returned as reported by native, with no conversion beyond the cast.
                var __retVal = CoreRT_NMEASatelliteInfo_getAzimuth((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (double)__retVal;
            }
        }

        public unsafe double Elevation
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getElevation", Handle);
                // Same pattern as Azimuth.
                var __retVal = CoreRT_NMEASatelliteInfo_getElevation((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (double)__retVal;
            }
        }

        public unsafe int Id
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getId", Handle);
                // The id is passed through unchanged.
                var __retVal = CoreRT_NMEASatelliteInfo_getId((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (int)__retVal;
            }
        }

        public unsafe bool InUse
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getInUse", Handle);
                // Any non-zero byte maps to true, so 1 and -1 both read as in use.
                var __retVal = CoreRT_NMEASatelliteInfo_getInUse((nint)this, (nint*)&errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (bool)__retVal;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreNMEAGNSSSystem System
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEASatelliteInfo_getSystem", Handle);
                // The native result already has the enum type; the later cast does not range-check
                // it.
                var __retVal = CoreRT_NMEASatelliteInfo_getSystem((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return (RuntimeCoreNet.GeneratedWrappers.CoreNMEAGNSSSystem)__retVal;
            }
        }
    }
}
