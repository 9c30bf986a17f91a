/*
 * Wraps a native geocode result so managed code can read its attributes, label, score, extent and
 * its display, input and route locations. Each property getter runs the same sequence: log the
 * start of a native call, call the matching exported function with an out error slot, log the end,
 * wrap any returned handle, keep this wrapper alive past the call, then check the error slot. The
 * constructor is private, so instances come only from the two static factories.
 * PrivateDestroyHandle releases the native object and traces the destruction.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed class CoreGeocodeResult : CoreWrapperBase {
        // CoreRT_GeocodeResult_destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeocodeResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getAttributes
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeocodeResult_getAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getDisplayLocation
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeocodeResult_getDisplayLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getExtent
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeocodeResult_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getInputLocation
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeocodeResult_getInputLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getLabel
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeocodeResult_getLabel(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getRouteLocation
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeocodeResult_getRouteLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        // CoreRT_GeocodeResult_getScore
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_GeocodeResult_getScore(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        /// <summary>
        /// Private so that wrappers are built only through the factories below, which decide how a
        /// zero handle is treated.
        /// </summary>
        private CoreGeocodeResult(IntPtr handle)
            : base(handle)
        {
        }
        
        /// <summary>
        /// The caller's error slot is passed straight through to the native destroy call, so any
        /// error reporting is left to the caller. HandleDestroyed is logged only after the native
        /// call has returned.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_destroy), Handle);
            CoreRT_GeocodeResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        /// <summary>
        /// Left empty because this class registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        
        /// <summary>
        /// A zero handle yields null instead of a wrapper. If a native getter returns IntPtr.Zero,
        /// for example because a result has no route location, the matching property returns null
        /// rather than an object around an empty handle.
        /// </summary>
        internal static CoreGeocodeResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeocodeResult returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreGeocodeResult(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this performs no zero check and always builds a wrapper,
        /// even around IntPtr.Zero.
        /// </summary>
        internal static CoreGeocodeResult PrivateCreateFromHandleInternal_CoreGeocodeResult(IntPtr handle)
        {
            return new CoreGeocodeResult(handle);
        }
        
        public unsafe CoreDictionary Attributes
        {
            get
            {
                // Left unassigned here because the native function writes the error handle through
                // the pointer passed below.
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getAttributes), Handle);
                IntPtr _handle = CoreRT_GeocodeResult_getAttributes(this, &errorHandle);
                // The returned handle is logged together with the error handle, so the trace
                // records a call's result even when that call failed.
                InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // The handle is wrapped before the error is checked, so a zero handle becomes null
                // at this step.
                CoreDictionary returnValue = CoreDictionary.PrivateCreateFromHandle(_handle);
                // Keeps this wrapper reachable until the native call has finished using its
                // handle, so the garbage collector cannot reclaim it mid-call.
                GC.KeepAlive(this);
                // The error slot is examined only after wrapping and the keep-alive, following the
                // same order used by every getter here.
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe CorePoint DisplayLocation
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getDisplayLocation), Handle);
                IntPtr _handle = CoreRT_GeocodeResult_getDisplayLocation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // Same pattern as Attributes, producing a point wrapper, or null when the native
                // side returns a zero handle.
                CorePoint returnValue = CorePoint.PrivateCreateFromHandle(_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe CoreEnvelope Extent
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getExtent), Handle);
                IntPtr _handle = CoreRT_GeocodeResult_getExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // Produces an envelope wrapper, or null for a zero handle, using the same order of
                // steps as the other getters.
                CoreEnvelope returnValue = CoreEnvelope.PrivateCreateFromHandle(_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe CorePoint InputLocation
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getInputLocation), Handle);
                IntPtr _handle = CoreRT_GeocodeResult_getInputLocation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // Same handling as DisplayLocation, but reading the input location through its own
                // native getter.
                CorePoint returnValue = CorePoint.PrivateCreateFromHandle(_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe string Label
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getLabel), Handle);
                // The native string result is converted to a managed string straight away, inside
                // the same expression as the native call.
                string returnValue = Interop.ConvertString(CoreRT_GeocodeResult_getLabel(this, &errorHandle));
                // IntPtr.Zero is logged because this call returns a string rather than an object
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe CorePoint RouteLocation
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getRouteLocation), Handle);
                IntPtr _handle = CoreRT_GeocodeResult_getRouteLocation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // Like the other location getters, a zero handle from the native side surfaces
                // here as null.
                CorePoint returnValue = CorePoint.PrivateCreateFromHandle(_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
        public unsafe double Score
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeocodeResult_getScore), Handle);
                // The score comes back as a plain double, so no wrapper is built.
                double returnValue = CoreRT_GeocodeResult_getScore(this, &errorHandle);
                // As with Label, no handle is returned, so IntPtr.Zero is logged in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnValue;
            }
        }
    }
}
