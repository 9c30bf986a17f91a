/*
 * Wraps a native Arcade evaluation result handle and exposes its value (Result), a converted copy
 * (CastTo) and a native equality test (IsEqual). Each member follows the same path: begin a trace
 * entry, call the native export with this wrapper's handle and an error out-pointer, end the
 * trace, wrap any returned handle, keep the wrapper alive, then check the error. Instances are
 * only made from existing native handles through the two static factories.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers {

    internal sealed partial class CoreArcadeEvaluationResult : CoreWrapperBase {
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluationResult_castTo(IntPtr thisHandle, CoreArcadeExpressionReturnType toType, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluationResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluationResult_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcadeEvaluationResult_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        private CoreArcadeEvaluationResult(IntPtr handle) : base(handle) {
        }

        /// <summary>
        /// Tells the native side to destroy this result, logging the destroy under the call id
        /// begun just before it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluationResult_destroy", Handle);
            CoreRT_ArcadeEvaluationResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no native callbacks, so there is nothing to unregister here.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        /// <summary>
        /// Maps a zero handle to null so a native "no object" becomes a null wrapper; the Internal
        /// variant below wraps even a zero handle.
        /// </summary>
        internal static CoreArcadeEvaluationResult? PrivateCreateFromHandle(IntPtr handle) {
            CoreArcadeEvaluationResult? obj = null;
            if (handle != IntPtr.Zero) {
                obj = new CoreArcadeEvaluationResult(handle);
            }
            return obj;
        }

        internal static CoreArcadeEvaluationResult PrivateCreateFromHandleInternal_CoreArcadeEvaluationResult(IntPtr handle) {
            return new CoreArcadeEvaluationResult(handle);
        }

        /// <summary>
        /// Every read makes a fresh native call and a new CoreElement wrapper, and returns null
        /// when native returns a zero handle.
        /// </summary>
        public unsafe CoreElement? Result {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluationResult_getResult", Handle);
                IntPtr intPtr = CoreRT_ArcadeEvaluationResult_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, intPtr, errorHandle);
                CoreElement? coreElement = CoreElement.PrivateCreateFromHandle(intPtr);
                // Keeps this wrapper reachable until the native call has returned, so the
                // collector cannot reclaim it while native code uses its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return coreElement;
            }
        }

        /// <summary>
        /// The conversion is done natively; a zero handle from native comes back as null.
        /// </summary>
        public unsafe CoreElement? CastTo(CoreArcadeExpressionReturnType toType) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluationResult_castTo", Handle);
            IntPtr intPtr = CoreRT_ArcadeEvaluationResult_castTo(this, toType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, intPtr, errorHandle);
            CoreElement? coreElement = CoreElement.PrivateCreateFromHandle(intPtr);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return coreElement;
        }

        public unsafe bool IsEqual(CoreArcadeEvaluationResult other) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluationResult_isEqual", Handle);
            // Native returns a signed byte, so any non-zero value means equal.
            bool result = CoreRT_ArcadeEvaluationResult_isEqual(this, other, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The other result is kept alive too, because its handle was also passed to native.
            GC.KeepAlive(other);
            Interop.CheckError(errorHandle);
            return result;
        }
    }
}
