/*
 * Wraps a native feature service capabilities handle and reports six read-only yes/no flags:
 * create, delete, editing, query, sync and update support. Instances come only from the two static
 * factories. Each flag getter makes its own native call: trace start, call with an error
 * out-pointer, trace end, conversion from sbyte to bool, keep-alive, then error check. No value is
 * cached, so reading the same flag twice asks the native side twice.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CallbackId = System.Int32;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The handle passed to the base is the one PrivateDestroyHandle later releases through the
    /// destroy export.
    /// </summary>
    internal sealed class CoreFeatureServiceCapabilities : CoreWrapperBase
    {
        /// <summary>
        /// The destroy export returns nothing, while each of the six getters returns an sbyte flag.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureServiceCapabilities_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsCreate(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsDelete(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsEditing(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsQuery(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsSync(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceCapabilities_getSupportsUpdate(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        private CoreFeatureServiceCapabilities(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Traces the destroy with a call id and closes it with HandleDestroyed. Errors are written
        /// to the caller's slot, not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_destroy", Handle);
            CoreRT_FeatureServiceCapabilities_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because no callbacks are registered for this type.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, otherwise a new wrapper. Use this one when the handle
        /// may be zero.
        /// </summary>
        internal static CoreFeatureServiceCapabilities? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureServiceCapabilities? result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreFeatureServiceCapabilities(handle);
            }

            return result;
        }

        /// <summary>
        /// Builds the wrapper without a zero check, so a zero handle produces a wrapper around zero
        /// instead of null.
        /// </summary>
        internal static CoreFeatureServiceCapabilities PrivateCreateFromHandleInternal_CoreFeatureServiceCapabilities(System.IntPtr handle)
        {
            return new CoreFeatureServiceCapabilities(handle);
        }

        public unsafe bool SupportsCreate
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsCreate", this.Handle);
                // The wrapper is passed where the import expects an IntPtr and converts to its
                // handle. The error slot is a stack local that native code fills.
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsCreate(this, &outErrorInfoHandle);
                // IntPtr.Zero is traced as the result because a flag is not a handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                // Native 1 gives true and 0 gives false, and any other non-zero value also gives
                // true.
                var result_unwrapped = _result != 0;
                // Without this, the wrapper could become unreachable during the call and have its
                // handle released mid-call.
                GC.KeepAlive(this);
                // The error is checked only after the result is converted and the wrapper is kept
                // alive.
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe bool SupportsDelete
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsDelete", this.Handle);
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsDelete(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        /// <summary>
        /// Editing support is read from its own native export, not combined here from the create,
        /// delete and update flags.
        /// </summary>
        public unsafe bool SupportsEditing
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsEditing", this.Handle);
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsEditing(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe bool SupportsQuery
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsQuery", this.Handle);
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsQuery(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe bool SupportsSync
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsSync", this.Handle);
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsSync(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe bool SupportsUpdate
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceCapabilities_getSupportsUpdate", this.Handle);
                var _result = CoreRT_FeatureServiceCapabilities_getSupportsUpdate(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }
    }
}
