/*
 * Wraps a native result handle that carries a screen coordinate and a visibility value, and
 * exposes both through read-only properties that call native code on every read. The constructor
 * is private, so instances come only from the two static factories. PrivateDestroyHandle supplies
 * this type's native destroy entry point to the base class's destroy step.
 */
using Esri.ArcGISRuntime;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // <site>
    internal sealed class CoreLocationToScreenResult : CoreWrapperBase
    {
        private CoreLocationToScreenResult(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null, so a native call that produced no result maps to a null
        /// wrapper. Any other handle gets a new wrapper, with no lookup for an existing one.
        /// </summary>
        internal static CoreLocationToScreenResult PrivateCreateFromHandle(nint handle)
        {
            CoreLocationToScreenResult result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreLocationToScreenResult(handle);
            }

            return result;
        }

        /// <summary>
        /// Skips the zero check, so even a zero handle yields a wrapper; the caller is responsible
        /// for passing a nonzero one.
        /// </summary>
        internal static CoreLocationToScreenResult PrivateCreateFromHandleInternal_CoreLocationToScreenResult(nint handle)
        {
            return new CoreLocationToScreenResult(handle);
        }

        // region - method constructors

        // endregion - method constructors

        // region - non-virt methods

        // region imports

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationToScreenResult_destroy")]
         private static extern unsafe
             void CoreRT_LocationToScreenResult_destroy(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationToScreenResult_getScreenPoint")]
         private static extern unsafe
             CoreCoordinate2D CoreRT_LocationToScreenResult_getScreenPoint(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationToScreenResult_getVisibility")]
         private static extern unsafe
             CoreSceneLocationVisibility CoreRT_LocationToScreenResult_getVisibility(nint thisHandle, nint* outErrorHandle);

        // endregion imports

        // region - DestroyHandle

        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // Logs HandleDestroyed instead of EndNativeCall. Any error goes into the slot the
            // caller supplied, and the caller checks it.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationToScreenResult_destroy", Handle);
            CoreRT_LocationToScreenResult_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // endregion

        // region - DisposeCallbacks

        protected override void DisposeCallbacks()
        {
        }

        // endregion
        

        // region prop getters

        // region ScreenPoint [prop getter]

        public unsafe CoreCoordinate2D
        ScreenPoint
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // The instance handle is passed to the trace so that each call can be matched to
                // this object.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationToScreenResult_getScreenPoint", Handle);
                CoreCoordinate2D result
                    
                    = CoreRT_LocationToScreenResult_getScreenPoint
                    ((nint)this, &errorInfoHandle);
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);

                // throwOnFailure is set to true here. If CheckError throws, the coordinate that
                // was read is discarded.
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // region Visibility [prop getter]

        public unsafe CoreSceneLocationVisibility
        Visibility
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationToScreenResult_getVisibility", Handle);
                // The visibility comes back directly as the enum type, with no conversion step.
                CoreSceneLocationVisibility result
                    
                    = CoreRT_LocationToScreenResult_getVisibility
                    ((nint)this, &errorInfoHandle);
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                // Same check as for ScreenPoint, and it runs only after the keep-alive.
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // endregion

        // endregion - non-virt methods
    }
    // </site>
}
