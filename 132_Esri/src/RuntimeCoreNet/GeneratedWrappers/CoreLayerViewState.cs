using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// Represents the current view state of a layer
    internal sealed partial class CoreLayerViewState : CoreWrapperBase {
        /// <summary>
        /// Each native entry point reports failure through the trailing out pointer, which is zero
        /// when no error occurred.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_LayerViewState_destroy(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LayerViewState_getError(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLayerViewStatus CoreRT_LayerViewState_getStatus(nint thisHandle, nint* outErrorHandle);
        private CoreLayerViewState(nint handle) : base(handle) {
        }
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerViewState_destroy", (IntPtr)Handle);
            CoreRT_LayerViewState_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, (IntPtr)Handle);
        }
        protected override void DisposeCallbacks() {
        }
        /// <summary>
        /// A zero handle yields null rather than a wrapper, so callers must test the result. The
        /// Internal variant below wraps without that check.
        /// </summary>
        internal static CoreLayerViewState PrivateCreateFromHandle(nint handle) {
            CoreLayerViewState _result = null;
            if (handle != IntPtr.Zero) {
                _result = new CoreLayerViewState(handle);
            }
            return _result;
        }
        internal static CoreLayerViewState PrivateCreateFromHandleInternal_CoreLayerViewState(nint handle) {
            return new CoreLayerViewState(handle);
        }
        /// If Status is Error, constructs an error object containing information about why the layer failed to load in the view, otherwise, returns nil
        public unsafe CoreError Error {
            get {
                nint errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerViewState_getError", (IntPtr)Handle);
                nint _result_native = CoreRT_LayerViewState_getError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _result_native, errorHandle);
                // Wrapping comes before the error check, so a returned handle already has a
                // managed owner if the check raises. A zero handle, meaning no error, gives null.
                var _result = CoreError.PrivateCreateFromHandle(_result_native);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // cannot be released while still in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result;
            }
        }
        /// The status describing the layer's current state and attempt to load in the MapView. Used as a hint for preferred drawing orders. It is possible that one of the initial statuses, not yet attempted to be loaded, is preferred over an error hint.
        public unsafe CoreLayerViewStatus Status {
            get {
                nint errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerViewState_getStatus", (IntPtr)Handle);
                CoreLayerViewStatus _result = CoreRT_LayerViewState_getStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result;
            }
        }
    }
}
