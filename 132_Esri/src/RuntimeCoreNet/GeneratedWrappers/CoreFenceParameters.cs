/*
 * Wraps a native fence-parameters object and turns raw native handles into the matching managed
 * subclass. Every native-backed member follows the same steps: start a trace entry, call the
 * native export with a pointer to a local error handle, end the trace entry, keep the wrapper
 * alive, then pass the error handle to Interop.CheckError. PrivateCreateFromHandle asks the native
 * side for the object's type tag and hands the pointer to one of three subclass factories. As a
 * result, CreateFromGeoElement returns the concrete subclass, never a bare instance of this
 * abstract type.
 */
using System;
using System.Runtime.InteropServices;
using NetInterop = System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreFenceParameters : CoreWrapperBase
    {
        /// <summary>
        /// Native exports for this type. Each one takes, as its last argument, a pointer to a local
        /// that receives an error handle, and the callers below check that handle after the call.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_FenceParameters_createFromGeoElement(nint geoElement, double bufferDistance, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_FenceParameters_destroy(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial double CoreRT_FenceParameters_getBufferDistance(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial CoreFenceParametersType CoreRT_FenceParameters_getObjectType(nint thisHandle, nint* outErrorHandle);

        protected CoreFenceParameters(IntPtr handle) : base(handle) {}
        
        /// <summary>
        /// The runtime performs type initialization before any static member of this class is used
        /// or any instance is created, so the environment hook always runs before the first native
        /// call made through this type.
        /// </summary>
        static CoreFenceParameters()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Destroys the native object and records the handle as destroyed in the trace. The error
        /// is written through errorInfoHandle and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceParameters_destroy", Handle);
            CoreRT_FenceParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// A zero pointer maps to null without any native call. Otherwise the native type tag picks
        /// the subclass: a GraphicFenceParameters tag, for example, routes the same pointer to
        /// CoreGraphicFenceParameters. Any tag outside the three handled values throws
        /// NotSupportedException naming that tag.
        /// </summary>
        internal static unsafe CoreFenceParameters PrivateCreateFromHandle(IntPtr ptr) {
            if (ptr == IntPtr.Zero) return null;
            CoreFenceParameters result;

            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceParameters_getObjectType", ptr);
            var objectType = CoreRT_FenceParameters_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The type query's error is checked before the tag is switched on.
            Interop.CheckError(errorHandle, true);
            switch (objectType)
            {
                case CoreFenceParametersType.FeatureFenceParameters:
                    result = CoreFeatureFenceParameters.PrivateCreateFromHandleInternal_CoreFeatureFenceParameters(ptr);
                    break;
                case CoreFenceParametersType.GraphicFenceParameters:
                    result = CoreGraphicFenceParameters.PrivateCreateFromHandleInternal_CoreGraphicFenceParameters(ptr);
                    break;
                case CoreFenceParametersType.GraphicsOverlayFenceParameters:
                    result = CoreGraphicsOverlayFenceParameters.PrivateCreateFromHandleInternal_CoreGraphicsOverlayFenceParameters(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreFenceParameters for ObjectType " + objectType);
            }

            return result;
        }
        
        public unsafe double BufferDistance
        {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceParameters_getBufferDistance", Handle);
                // The wrapper is passed where the export expects a handle, so it converts
                // implicitly to its native handle.
                var __result = CoreRT_FenceParameters_getBufferDistance(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it while native code still uses its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        internal unsafe CoreFenceParametersType ObjectType
        {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceParameters_getObjectType", Handle);
                var __result = CoreRT_FenceParameters_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        /// <summary>
        /// The new native object is wrapped through PrivateCreateFromHandle. That costs a second
        /// native call for the type query, and the result is null when the native side returns
        /// zero. geoElement is kept alive until then, because only its handle crossed into native
        /// code.
        /// </summary>
        public static unsafe CoreFenceParameters CreateFromGeoElement(CoreElement geoElement, double bufferDistance)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceParameters_createFromGeoElement", IntPtr.Zero);
            var __result = CoreRT_FenceParameters_createFromGeoElement(geoElement, bufferDistance, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            var ret = PrivateCreateFromHandle(__result);
            GC.KeepAlive(geoElement);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }
}
