/*
 * Wraps a native timestamp with a time zone offset. It can be built from a date, a time and an
 * offset, from a date-time and an offset, or parsed from a string. Constructors pass the handles
 * of the component wrappers to native create calls and take over the returned handle. The getters
 * go the other way, wrapping each returned handle in a new wrapper through that type's
 * PrivateCreateFromHandle. Hash, IsEqual and ToCoreString leave their work to native code. Every
 * call is traced with begin and end records, keeps alive each wrapper whose handle it passed, and
 * checks the error handle last.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTimestampOffset : CoreWrapperBase
    {
        /// <summary>
        /// Component objects cross the boundary as raw nint handles; at the call sites below, the
        /// wrapper arguments are converted to these handles implicitly.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_createWithDateOnlyTimeOnlyAndOffset(nint dateOnly, nint timeOnly, nint timeZoneOffset, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_createWithDateTimeAndOffset(nint dateTime, nint timeZoneOffset, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_TimestampOffset_destroy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_getDateOnly(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_getDateTime(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_getTimeOnly(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimestampOffset_getTimeZoneOffset(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial long CoreRT_TimestampOffset_hash(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial sbyte CoreRT_TimestampOffset_isEqual(nint thisHandle, nint other, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_TimestampOffset_toCoreString(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Uses DllImport with runtime marshalling, so the string is passed as a null-terminated
        /// UTF-8 buffer only for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TimestampOffset_createWithString", ExactSpelling = true)]
        internal unsafe static extern IntPtr CoreRT_TimestampOffset_createWithString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __timestampString_native, IntPtr* __outErrorHandle_native);

        CoreTimestampOffset(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native timestamp using the error slot supplied by the caller; Handle is
        /// read afterwards only for the trace record.
        /// </summary>
        protected sealed unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_destroy", Handle);
            CoreRT_TimestampOffset_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because the class registers no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a missing native result maps to null.
        /// </summary>
        internal static CoreTimestampOffset? PrivateCreateFromHandle(nint handle)
        {
            CoreTimestampOffset? result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreTimestampOffset(handle);
            }

            return result;
        }
        
        /// <summary>
        /// Wraps the handle with no zero check, so even a zero handle becomes a wrapper.
        /// </summary>
        internal static CoreTimestampOffset PrivateCreateFromHandleInternal_CoreTimestampOffset(nint handle)
        {
            return new CoreTimestampOffset(handle);
        }

        /// <summary>
        /// Builds the native timestamp from three component handles. Each argument wrapper stays
        /// reachable until the native call has returned, so none can be collected while native code
        /// reads its handle.
        /// </summary>
        public unsafe CoreTimestampOffset(CoreDateOnly dateOnly, CoreTimeOnly timeOnly, CoreTimeZoneOffset timeZoneOffset) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_createWithDateOnlyTimeOnlyAndOffset", IntPtr.Zero);
            var __retVal = CoreRT_TimestampOffset_createWithDateOnlyTimeOnlyAndOffset(dateOnly, timeOnly, timeZoneOffset, &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            GC.KeepAlive(dateOnly);
            GC.KeepAlive(timeOnly);
            GC.KeepAlive(timeZoneOffset);
            // SetHandle runs before the error test so that Dispose acts on whatever handle the
            // create returned. Interop.CheckError comes last, after that cleanup.
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        /// <summary>
        /// Same sequence as the three-part constructor, but with a single date-time handle in place
        /// of the separate date and time.
        /// </summary>
        public unsafe CoreTimestampOffset(CoreDateTime dateTime, CoreTimeZoneOffset timeZoneOffset) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_createWithDateTimeAndOffset", IntPtr.Zero);
            var __retVal = CoreRT_TimestampOffset_createWithDateTimeAndOffset(dateTime, timeZoneOffset, &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            GC.KeepAlive(dateTime);
            GC.KeepAlive(timeZoneOffset);
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        /// <summary>
        /// The text goes through Interop.PassStringToCore and is then marshalled as UTF-8. Only the
        /// string crosses the boundary here, so there are no argument wrappers to keep alive.
        /// </summary>
        public unsafe CoreTimestampOffset(string timestampString) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_createWithString", IntPtr.Zero);
            var __retVal = CoreRT_TimestampOffset_createWithString(Interop.PassStringToCore(timestampString), &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        public unsafe CoreDateOnly DateOnly
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_getDateOnly", Handle);
                var __retVal = CoreRT_TimestampOffset_getDateOnly(this, &__error);
                // Unlike the getters that return plain values, this one passes the returned handle
                // to the trace end record.
                InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
                // The handle is wrapped before the error check. A zero handle gives null, and the
                // null-forgiving return passes that null on unchanged despite the non-nullable
                // type.
                var __result = CoreDateOnly.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __result!;
            }
        }

        /// <summary>
        /// Internal rather than public, but it follows the same pattern: wrap the returned handle,
        /// keep this alive, then check the error.
        /// </summary>
        internal unsafe CoreDateTime DateTime
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_getDateTime", Handle);
                var __retVal = CoreRT_TimestampOffset_getDateTime(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
                // Each read creates a new wrapper around the returned handle, so two reads give
                // two distinct managed objects.
                var __result = CoreDateTime.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __result!;
            }
        }

        public unsafe CoreTimeOnly TimeOnly
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_getTimeOnly", Handle);
                var __retVal = CoreRT_TimestampOffset_getTimeOnly(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
                // The handle is wrapped before the error check, so a zero handle yields null here
                // as well.
                var __result = CoreTimeOnly.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __result!;
            }
        }

        public unsafe CoreTimeZoneOffset TimeZoneOffset
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_getTimeZoneOffset", Handle);
                var __retVal = CoreRT_TimestampOffset_getTimeZoneOffset(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
                // Returns the offset as a new CoreTimeZoneOffset wrapper, and a zero handle yields
                // null.
                var __result = CoreTimeZoneOffset.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __result!;
            }
        }

        /// <summary>
        /// Returns the 64-bit hash that native code computes for this timestamp.
        /// </summary>
        internal unsafe long Hash()
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_hash", Handle);
            var __retVal = CoreRT_TimestampOffset_hash(this, &__error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal;
        }

        /// <summary>
        /// Equality is decided in native code on the two handles, not by comparing the managed
        /// wrappers.
        /// </summary>
        public unsafe bool IsEqual(CoreTimestampOffset other)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_isEqual", Handle);
            // A native flag of 1 becomes true and 0 becomes false.
            var __retVal = CoreRT_TimestampOffset_isEqual(this, other, &__error) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            // The other timestamp is kept alive as well, because its handle was passed to the
            // native call.
            GC.KeepAlive(other);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal;
        }

        public unsafe string ToCoreString()
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimestampOffset_toCoreString", Handle);
            // Interop.ConvertString turns the native string into a managed string. The
            // null-forgiving return below only silences the nullable warning and leaves the value
            // unchanged.
            var __retVal = Interop.ConvertString(CoreRT_TimestampOffset_toCoreString(this, &__error));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error, true, default(GCHandle));
            return __retVal!;
        }
    }
}
