/*
 * Wraps a native time zone offset, built from hours and minutes or parsed from a string, and held
 * by a handle. Construction goes through one of two native create calls; the factory methods wrap
 * handles that the native side returns elsewhere. Hours and Minutes read the parts back. Hash and
 * IsEqual leave hashing and comparison to native code, and ToCoreString turns the native string
 * result into a managed string. Each call logs begin and end trace records, keeps the wrappers
 * involved alive until the native call is done, and then checks the returned error handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTimeZoneOffset : CoreWrapperBase
    {
        /// <summary>
        /// The native create takes hours as an int, while the public constructor and the Hours
        /// getter use sbyte; the sbyte widens implicitly, so -5 arrives as int -5 and minutes 30
        /// arrives unchanged as a byte.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimeZoneOffset_createWithHourAndMinutes(int hours, byte minutes, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_TimeZoneOffset_destroy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial sbyte CoreRT_TimeZoneOffset_getHours(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial byte CoreRT_TimeZoneOffset_getMinutes(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial long CoreRT_TimeZoneOffset_hash(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The equality result comes back as a byte-sized flag, and the caller turns it into a bool
        /// by comparing it against zero.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial sbyte CoreRT_TimeZoneOffset_isEqual(nint thisHandle, nint other, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_TimeZoneOffset_toCoreString(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Unlike the other imports, this one uses DllImport with runtime marshalling, so the
        /// managed string is passed as a null-terminated UTF-8 buffer for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TimeZoneOffset_createWithString", ExactSpelling = true)]
        internal unsafe static extern IntPtr CoreRT_TimeZoneOffset_createWithString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __offset_native, IntPtr* __outErrorHandle_native);

        CoreTimeZoneOffset(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object using the error slot supplied by the caller; Handle is logged
        /// afterwards only as a value for the trace.
        /// </summary>
        protected sealed unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_destroy", Handle);
            CoreRT_TimeZoneOffset_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because the class registers no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, and a new wrapper for any other handle.
        /// </summary>
        internal static CoreTimeZoneOffset? PrivateCreateFromHandle(nint handle)
        {
            CoreTimeZoneOffset? result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreTimeZoneOffset(handle);
            }

            return result;
        }
        
        /// <summary>
        /// Wraps the handle with no zero check, so a zero handle gives a wrapper, not null.
        /// </summary>
        internal static CoreTimeZoneOffset PrivateCreateFromHandleInternal_CoreTimeZoneOffset(nint handle)
        {
            return new CoreTimeZoneOffset(handle);
        }

        /// <summary>
        /// Starts from a zero handle and adopts the native result before the error test. If
        /// creation failed, Dispose therefore runs on the returned handle, and only then does
        /// Interop.CheckError report the error.
        /// </summary>
        public unsafe CoreTimeZoneOffset(sbyte hours, byte minutes) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_createWithHourAndMinutes", IntPtr.Zero);
            var __retVal = CoreRT_TimeZoneOffset_createWithHourAndMinutes(hours, minutes, &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        /// <summary>
        /// The text first goes through Interop.PassStringToCore and is then marshalled as UTF-8.
        /// After that, the same order applies as in the other constructor: SetHandle, then Dispose
        /// on error, then CheckError.
        /// </summary>
        public unsafe CoreTimeZoneOffset(string offset) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_createWithString", IntPtr.Zero);
            var __retVal = CoreRT_TimeZoneOffset_createWithString(Interop.PassStringToCore(offset), &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        public unsafe sbyte Hours
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_getHours", Handle);
                var __retVal = CoreRT_TimeZoneOffset_getHours(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                // Keeps this wrapper reachable until the native getter has returned, so its handle
                // stays in use safely for the whole call.
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __retVal;
            }
        }

        public unsafe byte Minutes
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_getMinutes", Handle);
                var __retVal = CoreRT_TimeZoneOffset_getMinutes(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __retVal;
            }
        }

        /// <summary>
        /// Returns the 64-bit hash that native code computes for this offset.
        /// </summary>
        internal unsafe long Hash()
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_hash", Handle);
            var __retVal = CoreRT_TimeZoneOffset_hash(this, &__error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal;
        }

        /// <summary>
        /// Compares the two offsets in native code instead of comparing the managed wrappers.
        /// </summary>
        public unsafe bool IsEqual(CoreTimeZoneOffset other)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_isEqual", Handle);
            // A native flag of 1 becomes true and 0 becomes false.
            var __retVal = CoreRT_TimeZoneOffset_isEqual(this, other, &__error) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            // The other offset is kept alive as well, because its handle was also passed to the
            // native call.
            GC.KeepAlive(other);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal;
        }

        public unsafe string ToCoreString()
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeZoneOffset_toCoreString", Handle);
            // Interop.ConvertString turns the native string result into a managed string. The
            // null-forgiving return below only silences the nullable warning and leaves the value
            // unchanged.
            var __retVal = Interop.ConvertString(CoreRT_TimeZoneOffset_toCoreString(this, &__error));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal!;
        }
    }
}
