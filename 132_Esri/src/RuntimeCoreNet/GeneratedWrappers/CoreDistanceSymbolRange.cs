/*
 * Wraps a native distance symbol range, which pairs a symbol with a minimum and a maximum
 * distance, in a managed object that releases its native handle through the destroy entry point.
 * Every native call follows the same sequence: open a trace entry, call the entry point with a
 * slot for an error handle, close the trace entry, keep the managed wrappers alive, then pass the
 * error handle to Interop.CheckError. The constructors start from an empty handle and store the
 * real one after the native create returns. The properties forward each read and write to the
 * native object and keep no managed copy of the distances or the symbol.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Symbology;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed class CoreDistanceSymbolRange : CoreWrapperBase {
        /// <summary>
        /// Each extern takes the wrapper's handle as an nint and reports failure through a pointer
        /// to an error handle, not through its return value. All of them are private, so the
        /// members below are the only route to them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_create", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_DistanceSymbolRange_create(nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_createWithSymbol", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_DistanceSymbolRange_createWithSymbol(nint symbol, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_createWithSymbolAndRange", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_DistanceSymbolRange_createWithSymbolAndRange(nint symbol, double minDistance, double maxDistance, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DistanceSymbolRange_destroy(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_getMaxDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_DistanceSymbolRange_getMaxDistance(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_getMinDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_DistanceSymbolRange_getMinDistance(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_getSymbol", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_DistanceSymbolRange_getSymbol(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_setMaxDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DistanceSymbolRange_setMaxDistance(nint thisHandle, double value, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_setMinDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DistanceSymbolRange_setMinDistance(nint thisHandle, double value, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DistanceSymbolRange_setSymbol", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DistanceSymbolRange_setSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// Wraps a handle without calling native code. The public constructors chain here with
        /// IntPtr.Zero and set the real handle once the native create has returned.
        /// </summary>
        private CoreDistanceSymbolRange(nint handle) : base(handle) {
        }

        /// <summary>
        /// Runs when the wrapper releases its native object. The handle is logged both when the
        /// destroy call starts and after it, and the caller's error slot is passed through
        /// unchecked, so the error is left for the caller to inspect.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_destroy", Handle);
            CoreRT_DistanceSymbolRange_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks that would need to be
        /// released.
        /// </summary>
        protected override void DisposeCallbacks() {
        }
        /// <summary>
        /// A zero handle maps to null, so a native call that returns no object yields no wrapper.
        /// Any other handle gets a new wrapper on every call, so two calls with the same handle
        /// return two distinct managed objects.
        /// </summary>
        internal static CoreDistanceSymbolRange? PrivateCreateFromHandle(nint handle) {
            CoreDistanceSymbolRange? result = null;
            if (handle != IntPtr.Zero) {
                result = new CoreDistanceSymbolRange(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does not test for zero, so a zero handle yields a
        /// wrapper whose handle is empty rather than null.
        /// </summary>
        internal static CoreDistanceSymbolRange PrivateCreateFromHandleInternal_CoreDistanceSymbolRange(nint handle) {
            return new CoreDistanceSymbolRange(handle);
        }

        public unsafe CoreDistanceSymbolRange() : this(IntPtr.Zero) {
            nint outErrorHandle_native;
            var handle_native = default(nint);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_create", IntPtr.Zero);
            handle_native = CoreRT_DistanceSymbolRange_create(&outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle_native, outErrorHandle_native);
            // The handle is stored before the error test so that the Dispose call below acts on
            // the native object that was just created.
            SetHandle(handle_native);
            if (outErrorHandle_native != IntPtr.Zero) {
                Dispose();
            }
            // Runs even after Dispose, so a create failure still reaches Interop.CheckError rather
            // than leaving a silently disposed wrapper.
            Interop.CheckError(outErrorHandle_native, true);
        }

        public unsafe CoreDistanceSymbolRange(CoreSymbol symbol) : this(IntPtr.Zero) {
            nint outErrorHandle_native;
            var handle_native = default(nint);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_createWithSymbol", IntPtr.Zero);
            handle_native = CoreRT_DistanceSymbolRange_createWithSymbol(symbol, &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle_native, outErrorHandle_native);
            // GC.KeepAlive keeps the symbol wrapper reachable until the native create has
            // returned. Without it, the garbage collector could finalize the wrapper and release
            // its native object while the call is still using the handle.
            GC.KeepAlive(symbol);
            SetHandle(handle_native);
            if (outErrorHandle_native != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(outErrorHandle_native, true);
        }

        /// <summary>
        /// Follows the same sequence as the single-symbol constructor. Both distances go to native
        /// code unchanged, and this wrapper does no check of its own on their order or range.
        /// </summary>
        public unsafe CoreDistanceSymbolRange(CoreSymbol symbol, double minDistance, double maxDistance) : this(IntPtr.Zero) {
            nint outErrorHandle_native;
            var handle_native = default(nint);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_createWithSymbolAndRange", IntPtr.Zero);
            handle_native = CoreRT_DistanceSymbolRange_createWithSymbolAndRange(symbol, minDistance, maxDistance, &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle_native, outErrorHandle_native);
            GC.KeepAlive(symbol);
            SetHandle(handle_native);
            if (outErrorHandle_native != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(outErrorHandle_native, true);
        }

        /// <summary>
        /// The getter and the setter each make one native call and cache nothing, so a read after a
        /// set returns whatever the native object stored.
        /// </summary>
        public unsafe double MaxDistance {
            get {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_getMaxDistance", this.Handle);
                var __return = CoreRT_DistanceSymbolRange_getMaxDistance(this, &outErrorHandle_native);
                // A double carries no handle to trace, so default is logged in place of a returned
                // handle.
                InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle_native, true);

                return __return;
            }

            set {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_setMaxDistance", Handle);
                CoreRT_DistanceSymbolRange_setMaxDistance(this, value, &outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle_native, true);
            }
        }

        public unsafe double MinDistance {
            get {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_getMinDistance", this.Handle);
                var __return = CoreRT_DistanceSymbolRange_getMinDistance(this, &outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle_native, true);

                return __return;
            }

            set {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_setMinDistance", Handle);
                CoreRT_DistanceSymbolRange_setMinDistance(this, value, &outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle_native, true);
            }
        }

        /// <summary>
        /// Each read wraps the returned native handle in a new CoreSymbol through
        /// PrivateCreateFromHandle, so repeated reads give separate wrapper objects for the same
        /// native symbol.
        /// </summary>
        public unsafe CoreSymbol Symbol {
            get {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_getSymbol", this.Handle);
                var __return_handle = CoreRT_DistanceSymbolRange_getSymbol(this, &outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __return_handle, outErrorHandle_native);
                // The wrapper is built before the error check, and the keep-alive of this comes
                // after the native call has already finished with the handle.
                var __return_wrapper = CoreSymbol.PrivateCreateFromHandle(__return_handle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle_native, true);

                return __return_wrapper;
            }

            set {
                nint outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceSymbolRange_setSymbol", Handle);
                CoreRT_DistanceSymbolRange_setSymbol(this, value, &outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle_native);
                GC.KeepAlive(this);
                // The new value is kept alive as well as this, because both handles are passed to
                // the native setter.
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle_native, true);
            }
        }

    }
}
