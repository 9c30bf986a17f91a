/*
 * Wraps a native feature-table edit result so managed code can read its edit results and its
 * feature table. Each getter passes this wrapper's handle and the address of a local error slot to
 * an exported native function. It then logs the call through InteropTrace, wraps any returned
 * handle and keeps the wrapper alive past the call. Only after that does Interop.CheckError turn a
 * filled error slot into an exception. Instances come from PrivateCreateFromHandle, and the native
 * object is released through PrivateDestroyHandle.
 */
using System;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The only state is the native handle held by CoreWrapperBase, so every property read goes
    /// back to native code and nothing is cached here.
    /// </summary>
    internal sealed class CoreFeatureTableEditResult : CoreWrapperBase
    {
        //
        // Generated wrapper implementation for CoreFeatureTableEditResult_destroy
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTableEditResult_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureTableEditResult_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTableEditResult_getEditResults
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTableEditResult_getEditResults", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureTableEditResult_getEditResults(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTableEditResult_getFeatureTable
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTableEditResult_getFeatureTable", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureTableEditResult_getFeatureTable(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated native wrapper constructor for CoreFeatureTableEditResult
        //
        // Private constructor that copies the native handle.
        private CoreFeatureTableEditResult(IntPtr handle) : base(handle)
        {
        }

        //
        // Generated destroy function for CoreFeatureTableEditResult
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTableEditResult_destroy", Handle);
            // The error pointer comes from the caller and is not checked here, so any error
            // written by the native destroy is left for the caller to inspect.
            CoreRT_FeatureTableEditResult_destroy((CoreWrapperBase)this, errorInfoHandle);
            // The destroy is recorded under the same callId that BeginNativeCall returned, so the
            // two trace entries pair up.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no callbacks, so there is nothing to unhook when it is disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        //
        // Creates a CoreFeatureTableEditResult from the backing Core handle.
        //
        internal static CoreFeatureTableEditResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFeatureTableEditResult coreObject = null;
            // A zero handle means no native object, so the result is null. For example,
            // PrivateCreateFromHandle(IntPtr.Zero) gives null, while any nonzero handle gives a
            // new wrapper on every call with no caching.
            if (handle != IntPtr.Zero) {
                coreObject = new CoreFeatureTableEditResult(handle);
            }

            return coreObject;
        }

        /// <summary>
        /// This skips the zero check of PrivateCreateFromHandle and always builds a new wrapper, so
        /// a zero handle yields a wrapper around zero rather than null.
        /// </summary>
        internal new static CoreFeatureTableEditResult PrivateCreateFromHandleInternal_CoreFeatureTableEditResult(IntPtr handle)
        {
            return new CoreFeatureTableEditResult(handle);
        }

        public unsafe CoreArray EditResults
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTableEditResult_getEditResults", Handle);
                // The wrapper is passed where an IntPtr is expected, which relies on a conversion
                // to the handle defined on CoreWrapperBase. A nonzero value left in errorHandle
                // marks a failure.
                var returnValue_native = CoreRT_FeatureTableEditResult_getEditResults((CoreWrapperBase)this, &errorHandle);
                // The raw returned handle, including zero, is logged before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                var returnValue = CoreArray.PrivateCreateFromHandle(returnValue_native);
                // Keeps this wrapper reachable until the native call has returned, so the
                // collector cannot reclaim it while native code is still using its handle.
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreFeatureTable FeatureTable
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTableEditResult_getFeatureTable", Handle);
                var returnValue_native = CoreRT_FeatureTableEditResult_getFeatureTable((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                // The result is wrapped before the error check, so if CheckError throws, the
                // wrapper just built is not returned. A zero handle becomes null.
                var returnValue = CoreFeatureTable.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
