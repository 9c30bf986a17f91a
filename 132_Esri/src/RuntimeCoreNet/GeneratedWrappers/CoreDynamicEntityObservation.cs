/*
 * Wraps a native dynamic-entity observation behind a managed handle so callers can read its
 * attributes, geometry and numeric id, replace its geometry, compute a callout point and reach its
 * parent entity. Every member follows one sequence: it opens a trace entry, calls the native
 * export with an out error slot, closes the trace entry and wraps any returned handle. It then
 * keeps this instance alive past the call and only then passes the error slot to
 * Interop.CheckError. The constructor is private, so instances come only from the two static
 * factory methods. PrivateDestroyHandle releases the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    #nullable enable
    using System;
    using System.Runtime.InteropServices;

    internal sealed class CoreDynamicEntityObservation : CoreWrapperBase, ICoreGeoElement {
        
        /// <summary>
        /// Each export is declared with both DllImport and LibraryImport against the same native
        /// library. The EntryPoint with ExactSpelling pins the exact exported symbol name. The
        /// trailing pointer receives the native error handle that the calling member later hands to
        /// Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_computeCalloutLocation", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityObservation_computeCalloutLocation(IntPtr thisHandle, IntPtr tapLocation, IntPtr mapView, IntPtr* errorHandle);

        /// <summary>
        /// Only PrivateDestroyHandle calls this destroy export.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityObservation_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_getAttributes", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityObservation_getAttributes(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_getDynamicEntity", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityObservation_getDynamicEntity(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_getGeometry", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityObservation_getGeometry(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_getObservationId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe ulong CoreRT_DynamicEntityObservation_getObservationId(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservation_setGeometry", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityObservation_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* errorHandle);

        /// <summary>
        /// Only stores the handle through the base class and does no check on it, so the factory
        /// methods decide whether a zero handle is accepted.
        /// </summary>
        private CoreDynamicEntityObservation(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Releases the native object. Native errors go into the caller-supplied errorInfoHandle
        /// and are not checked here, so reporting them is left to whoever invoked this override.
        /// The begin and HandleDestroyed entries share one call id, so the trace pairs them.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_destroy", Handle);
            CoreRT_DynamicEntityObservation_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        /// <summary>
        /// This wrapper holds no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks() {}
        
        /// <summary>
        /// Maps a zero handle to null and any other handle to a new wrapper; for example, a native
        /// getter that returns handle 0 yields null here rather than a wrapper around nothing.
        /// </summary>
        internal static CoreDynamicEntityObservation? PrivateCreateFromHandle(IntPtr handle) {
            CoreDynamicEntityObservation? returnValue = null;
            if (handle != IntPtr.Zero) {
                returnValue = new CoreDynamicEntityObservation(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// Skips the zero check that PrivateCreateFromHandle makes, so even a zero handle produces
        /// a wrapper object.
        /// </summary>
        internal static CoreDynamicEntityObservation PrivateCreateFromHandleInternal_CoreDynamicEntityObservation(IntPtr handle) {
            return new CoreDynamicEntityObservation(handle);
        }

        public unsafe CoreDictionary Attributes {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_getAttributes", Handle);
                var __returnValue = CoreRT_DynamicEntityObservation_getAttributes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
                // The null-forgiving operator only silences the compiler: a zero handle from
                // native code still yields null despite the non-nullable type. GC.KeepAlive(this)
                // comes after the native call and the wrapping, so the collector cannot finalize
                // this wrapper and destroy its handle while native code may still be using it.
                CoreDictionary returnValue = CoreDictionary.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
                // The error is checked only after the trace entry is closed, so failed calls are
                // traced as well.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreGeometry Geometry {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_getGeometry", Handle);
                var __returnValue = CoreRT_DynamicEntityObservation_getGeometry((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
                // A geometry handle from native code becomes a new CoreGeometry wrapper on each
                // read.
                CoreGeometry returnValue = CoreGeometry.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }            set {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_setGeometry", Handle);
                // The geometry wrapper is passed where a handle is expected, so it is converted to
                // its native handle for the call.
                CoreRT_DynamicEntityObservation_setGeometry((IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // GC.KeepAlive(value) keeps the geometry wrapper reachable until the native setter
                // has returned, so its handle cannot be destroyed mid-call.
                GC.KeepAlive(this); GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe ulong ObservationId {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_getObservationId", Handle);
                // The id comes back as a plain 64-bit unsigned value, so there is no handle to
                // wrap and the trace receives IntPtr.Zero instead.
                var __returnValue = CoreRT_DynamicEntityObservation_getObservationId((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                ulong returnValue = __returnValue; GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Asks native code for a callout point from a tap location and a map view, both passed as
        /// their handles. All three wrappers are kept alive until the returned point has been
        /// wrapped. The result is null if native code returns a zero handle.
        /// </summary>
        public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView) {
            IntPtr errorHandle;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_computeCalloutLocation", Handle);
            var __returnValue = CoreRT_DynamicEntityObservation_computeCalloutLocation((IntPtr)this, tapLocation, mapView, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
            CorePoint returnValue = CorePoint.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this); GC.KeepAlive(tapLocation); GC.KeepAlive(mapView);
            Interop.CheckError(errorHandle);
            return returnValue;
        }

        public unsafe CoreDynamicEntity GetDynamicEntity() {
            IntPtr errorHandle;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservation_getDynamicEntity", Handle);
            var __returnValue = CoreRT_DynamicEntityObservation_getDynamicEntity((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
            // The entity handle goes through CoreDynamicEntity.PrivateCreateFromHandle, so a zero
            // handle from native code gives null even though the return type is not nullable.
            CoreDynamicEntity returnValue = CoreDynamicEntity.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnValue;
        }
    }
}
