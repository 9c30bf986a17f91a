/*
 * Wraps a native sun-lighting object in a managed class. Each member calls one imported native
 * function in the same order: begin a trace entry, make the call with an out error handle, end the
 * trace, keep the managed arguments alive, then check the error. Handles returned for dates and
 * time-zone offsets are wrapped in their own managed classes. Instances come either from the
 * public constructor, which creates the native object, or from an existing handle through the two
 * factory methods.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <since>100.11.0</since>
    internal sealed partial class CoreSunLighting : CoreWrapperBase, ICoreSceneLighting
    {
        /// <summary>
        /// Native booleans cross as sbyte, and the getter reads any nonzero value as true. Every
        /// import also takes a pointer where the native side writes an error handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SunLighting_create(IntPtr simulatedDate, sbyte areDirectShadowsEnabled, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SunLighting_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SunLighting_getAreDirectShadowsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SunLighting_getSimulatedDate(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SunLighting_getTimeZoneOffset(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SunLighting_setAreDirectShadowsEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SunLighting_setSimulatedDate(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Only stores the handle through the base class. The factories use it, and so does the
        /// public constructor, which passes IntPtr.Zero before it creates the native object.
        /// </summary>
        private CoreSunLighting(IntPtr handle) : base(handle)
        {
        }

        internal static CoreSunLighting PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSunLighting result = null;
            // A zero handle gives null rather than a wrapper around nothing. The Internal variant
            // below skips this check and wraps zero as well.
            if (handle != IntPtr.Zero)
            {
                result = new CoreSunLighting(handle);
            }
            return result;
        }

        internal static CoreSunLighting PrivateCreateFromHandleInternal_CoreSunLighting(IntPtr handle)
        {
            return new CoreSunLighting(handle);
        }

        /// <since>100.11.0</since>
        public unsafe CoreSunLighting(CoreDateTime simulatedDate, bool areDirectShadowsEnabled) : this(IntPtr.Zero)
        {
            // The trace gets a zero handle because no native object exists yet.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_create", IntPtr.Zero);
            IntPtr outErrorHandle;
            var tempResult = CoreRT_SunLighting_create(
                simulatedDate,
                (sbyte)(areDirectShadowsEnabled ? /* true */ 1 : /* false */ 0),
                &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempResult, outErrorHandle);
            // simulatedDate must stay reachable until the native call returns, because the call
            // received only its raw handle.
            GC.KeepAlive(simulatedDate);
            // The returned handle is stored before the error check, so the object already holds it
            // when the failure path on the next line runs.
            SetHandle(tempResult);
            if (outErrorHandle != IntPtr.Zero) { Dispose(); } // Dispose the object if the constructor failed
            Interop.CheckError(outErrorHandle);
        }

        /// <since>100.11.0</since>
        public unsafe bool AreDirectShadowsEnabled
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_getAreDirectShadowsEnabled", Handle);
                IntPtr outErrorHandle;
                var tempResult = CoreRT_SunLighting_getAreDirectShadowsEnabled(this, &outErrorHandle);
                // The result is a byte, not a handle, so the trace gets zero in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                // For example, a native result of 1 or -1 both give true, and only 0 gives false.
                return (tempResult) != /* false */ 0;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_setAreDirectShadowsEnabled", Handle);
                IntPtr outErrorHandle;
                CoreRT_SunLighting_setAreDirectShadowsEnabled(
                    (IntPtr)this,
                    (sbyte)(value ? /* true */ 1 : /* false */ 0),
                    &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <since>100.11.0</since>
        public unsafe CoreDateTime SimulatedDate
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_getSimulatedDate", Handle);
                IntPtr outErrorHandle;
                var tempResult = CoreRT_SunLighting_getSimulatedDate(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempResult, outErrorHandle);
                // The raw handle from the native getter becomes a managed CoreDateTime before the
                // error is checked.
                var result = CoreDateTime.PrivateCreateFromHandle(tempResult);
                GC.KeepAlive(this);
                // As in every member here, the error is checked last, after the result is wrapped
                // and the wrapper is kept alive.
                Interop.CheckError(outErrorHandle);
                return result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_setSimulatedDate", Handle);
                IntPtr outErrorHandle;
                CoreRT_SunLighting_setSimulatedDate(
                    (IntPtr)this,
                    (IntPtr)value,
                    &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                // Both the wrapper and the assigned date are kept alive, because only their raw
                // handles were passed to native code.
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <since>100.11.0</since>
        public unsafe CoreTimeZoneOffset TimeZoneOffset
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_getTimeZoneOffset", Handle);
                IntPtr outErrorHandle;
                var tempResult = CoreRT_SunLighting_getTimeZoneOffset(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempResult, outErrorHandle);
                // TimeZoneOffset has no setter, so the offset can only be read through this
                // wrapper.
                var result = CoreTimeZoneOffset.PrivateCreateFromHandle(tempResult);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        }
    }
}
