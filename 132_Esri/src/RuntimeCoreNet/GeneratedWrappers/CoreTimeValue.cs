/*
 * Wraps a native time value, made of a duration and a unit, that lives in native code and is
 * reached through a handle. The public constructor asks the native library to create the object
 * and takes over the returned handle. The two factory methods instead wrap a handle the native
 * side already produced. Duration and Unit each read one part back through a native getter. Every
 * native call is bracketed by InteropTrace begin and end records and is followed by an error
 * check.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTimeValue : CoreWrapperBase
    {
        /// <summary>
        /// Each native entry point takes an out slot for an error handle, which the native side
        /// fills; a nonzero value means the call failed.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial nint CoreRT_TimeValue_createWithDurationUnit(double duration, CoreTimeUnit unit, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_TimeValue_destroy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial double CoreRT_TimeValue_getDuration(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreTimeUnit CoreRT_TimeValue_getUnit(nint thisHandle, nint* outErrorHandle);

        CoreTimeValue(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object using the error slot supplied by the caller; Handle is read
        /// again afterwards only so the trace record can log its value.
        /// </summary>
        protected sealed unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeValue_destroy", Handle);
            CoreRT_TimeValue_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because the class registers no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a missing native result becomes a null wrapper instead of
        /// an empty one.
        /// </summary>
        internal static CoreTimeValue? PrivateCreateFromHandle(nint handle)
        {
            CoreTimeValue? result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreTimeValue(handle);
            }

            return result;
        }
        
        /// <summary>
        /// Skips the zero check, so a zero handle still yields a wrapper rather than null.
        /// </summary>
        internal static CoreTimeValue PrivateCreateFromHandleInternal_CoreTimeValue(nint handle)
        {
            return new CoreTimeValue(handle);
        }

        /// <summary>
        /// Starts from a zero handle and then adopts the handle returned by the native create.
        /// SetHandle runs before the error test so that Dispose acts on that handle if creation
        /// failed. The error is reported through Interop.CheckError only after that cleanup.
        /// </summary>
        public unsafe CoreTimeValue(double duration, CoreTimeUnit unit) : this(IntPtr.Zero)
        {
            nint __error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeValue_createWithDurationUnit", IntPtr.Zero);
            var __retVal = CoreRT_TimeValue_createWithDurationUnit(duration, unit, &__error);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __error);
            SetHandle(__retVal);
            if (__error != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__error, true, default(GCHandle));
        }

        public unsafe double Duration
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeValue_getDuration", Handle);
                var __retVal = CoreRT_TimeValue_getDuration(this, &__error);
                // Getters returning plain values pass IntPtr.Zero as the result handle to the
                // trace, since no handle comes back.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                // Keeps this wrapper reachable until the native call has returned, so collection
                // cannot end its lifetime while its handle is still in use.
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __retVal;
            }
        }

        public unsafe CoreTimeUnit Unit
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeValue_getUnit", Handle);
                var __retVal = CoreRT_TimeValue_getUnit(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error, true, default(GCHandle));
                return __retVal;
            }
        }
    }
}
