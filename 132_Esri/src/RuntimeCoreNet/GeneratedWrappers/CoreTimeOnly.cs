/*
 * Wraps a native time-of-day object (hours, minutes, seconds) behind a managed class, calling into
 * RuntimeCoreNet200_8_2.dll through source-generated P/Invoke imports. Each public member follows
 * the same sequence: start a trace entry, call the native function with the wrapper as the handle
 * and a local error slot, end the trace, keep the wrapper reachable, then pass the error to
 * Interop.CheckError. The constructors fill in the handle only after native creation, and dispose
 * the half-built wrapper if the native side reported an error. Handles returned by native getters
 * are wrapped through the PrivateCreateFromHandle factories.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents an instant in a 24 hour day.
    /// </summary>
    internal sealed partial class CoreTimeOnly : CoreWrapperBase
    {
        #region Imports
        /// <summary>
        /// Each import takes a pointer to an error handle as its last argument, which the native
        /// side writes and the wrapper checks after the call returns.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TimeOnly_createWithHourMinutesSeconds(
            byte hours, byte minutes, byte seconds, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TimeOnly_destroy(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TimeOnly_getDateTime(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial byte CoreRT_TimeOnly_getHours(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial byte CoreRT_TimeOnly_getMinutes(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial byte CoreRT_TimeOnly_getSeconds(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_TimeOnly_hash(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TimeOnly_isEqual(
            IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_TimeOnly_toCoreString(
            IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The time string is marshalled as a UTF-8 string, and nint is the same type as IntPtr, so
        /// this import fits the same calling pattern as the others.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_TimeOnly_createWithString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string timeString, nint* outErrorHandle);

        #endregion

        #region Lifecycle
        #region Construction
        /// <summary>
        /// Only wraps a handle that already exists, so outside code gets instances from the
        /// factories or the public constructors.
        /// </summary>
        private CoreTimeOnly(IntPtr handle) : base(handle) { }
        #endregion

        #region Disposal
        /// <summary>
        /// Called by the base class during disposal with the error slot the base supplies, and logs
        /// the destroyed handle for tracing.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) 
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_destroy", Handle);
            CoreRT_TimeOnly_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release here because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // No callbacks to dispose.
        }
        #endregion
        #endregion

        #region Creation
        /// <summary>
        /// Create a new handle and instance for a class "TimeOnly".
        /// Returns null if the handle is zero.
        /// </summary>
        internal static CoreTimeOnly PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle maps to null, so callers never get a wrapper around no native object.
            CoreTimeOnly instance = null;
            if (handle != IntPtr.Zero)
                instance = new CoreTimeOnly(handle);

            return instance;
        }

        /// <summary>
        /// Create a new handle and instance for a class "TimeOnly".
        /// </summary>
        internal static CoreTimeOnly PrivateCreateFromHandleInternal_CoreTimeOnly(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero
            // handle.
            return new CoreTimeOnly(handle);
        }

        /// <summary>
        /// Chains to this(IntPtr.Zero) so the base is built empty, and the real handle is set only
        /// after the native create call returns.
        /// </summary>
        public unsafe CoreTimeOnly(byte hours, byte minutes, byte seconds) : this(IntPtr.Zero)
        {
            IntPtr resultError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_createWithHourMinutesSeconds", IntPtr.Zero);
            var resultValue0 = CoreRT_TimeOnly_createWithHourMinutesSeconds(hours, minutes, seconds, &resultError0);
            InteropTrace.Log.EndNativeCall(callId, resultValue0, resultError0);
            // The handle is stored even when an error was reported, so that Dispose below can
            // release whatever the native side returned.
            SetHandle(resultValue0);

            // Disposing before the error is passed to Interop.CheckError ensures that a failed
            // construction releases its handle before control leaves the constructor.
            if (resultError0 != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(resultError0);
        }

        public unsafe CoreTimeOnly(string timeString) : this(IntPtr.Zero)
        {
            IntPtr resultError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_createWithString", IntPtr.Zero);
            // The string passes through Interop.PassStringToCore before it is marshalled as UTF-8.
            var resultValue0 = CoreRT_TimeOnly_createWithString(Interop.PassStringToCore(timeString), &resultError0);
            InteropTrace.Log.EndNativeCall(callId, resultValue0, resultError0);
            SetHandle(resultValue0);

            if (resultError0 != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(resultError0);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get the CoreDateTime for the TimeOnly object.
        /// </summary>
        internal unsafe CoreDateTime DateTime {
            // Returns a new wrapper on each read; a zero handle from native becomes null.
            get {
                IntPtr resultError0;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_getDateTime", Handle);
                var resultValue0 = CoreRT_TimeOnly_getDateTime(this, &resultError0);
                InteropTrace.Log.EndNativeCall(callId, resultValue0, resultError0);
                // The result is wrapped before the error check, so the returned handle has an
                // owner even if an error is then raised.
                var resultObject0 = CoreDateTime.PrivateCreateFromHandle(resultValue0);
                // Keeps this wrapper reachable until the native call has finished, so its handle
                // cannot be released while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(resultError0);
                return resultObject0;
            }
        }

        /// <summary>
        /// Get the hours component of the time of day represented by a TimeOnly object.
        /// </summary>
        public unsafe byte Hours {
            get {
                IntPtr resultError0;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_getHours", Handle);
                var resultValue0 = CoreRT_TimeOnly_getHours(this, &resultError0);
                // The result is a byte and not a handle, so IntPtr.Zero is logged as the result
                // value.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
                GC.KeepAlive(this);
                Interop.CheckError(resultError0);
                return resultValue0;
            }
        }

        /// <summary>
        /// Get the minutes component of the time of day represented by a TimeOnly object.
        /// </summary>
        public unsafe byte Minutes {
            get {
                IntPtr resultError0;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_getMinutes", Handle);
                var resultValue0 = CoreRT_TimeOnly_getMinutes(this, &resultError0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
                GC.KeepAlive(this);
                Interop.CheckError(resultError0);
                return resultValue0;
            }
        }

        /// <summary>
        /// Get the seconds component of the time of day represented by a TimeOnly object.
        /// </summary>
        public unsafe byte Seconds {
            get {
                IntPtr resultError0;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_getSeconds", Handle);
                var resultValue0 = CoreRT_TimeOnly_getSeconds(this, &resultError0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
                GC.KeepAlive(this);
                Interop.CheckError(resultError0);
                return resultValue0;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Calculate the hash value of the TimeOnly. Two equal TimeOnly objects will have the same hash value.
        /// </summary>
        internal unsafe long Hash()
        {
            IntPtr resultError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_hash", Handle);
            // The 64-bit hash comes from the native side and is not derived from the Hours,
            // Minutes and Seconds values on the managed side.
            var resultValue0 = CoreRT_TimeOnly_hash(this, &resultError0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
            GC.KeepAlive(this);
            Interop.CheckError(resultError0);
            return resultValue0;
        }

        /// <summary>
        /// Equality test between two typed time instants. Equality is defined as each corresponding 
        /// field in the TimeOnly objects being equal.
        /// </summary>
        public unsafe bool IsEqual(CoreTimeOnly other)
        {
            IntPtr resultError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_isEqual", Handle);
            // The native sbyte result becomes a bool by comparing it with zero; for example, 1 or
            // -1 gives true and 0 gives false.
            var resultValue0 = CoreRT_TimeOnly_isEqual(this, other, &resultError0) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
            GC.KeepAlive(this);
            // The other wrapper is also kept reachable, because its handle was passed to the
            // native call.
            GC.KeepAlive(other);
            Interop.CheckError(resultError0);
            return resultValue0;
        }

        /// <summary>
        /// Produces a string representation of the time of day represented by a TimeOnly.
        /// </summary>
        public unsafe string ToCoreString() {
            IntPtr resultError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOnly_toCoreString", Handle);
            // The native string result is converted to a managed string right away, before the
            // error check runs.
            var resultValue0 = Interop.ConvertString(CoreRT_TimeOnly_toCoreString(this, &resultError0));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, resultError0);
            GC.KeepAlive(this);
            Interop.CheckError(resultError0);
            return resultValue0;
        }

        #endregion
    }
} // RuntimeCoreNet.GeneratedWrappers
