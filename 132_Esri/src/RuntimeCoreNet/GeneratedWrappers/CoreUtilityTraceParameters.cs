/*
 * Wraps a native trace-parameters object, which holds a trace type, a trace configuration, and
 * vectors of starting locations, barriers, filter barriers and result types. There are two
 * constructors. One builds the object from a named trace configuration plus an array of starting
 * locations. The other builds it from a trace type plus a vector of starting locations. Each
 * property reads or writes a single native field through its own import. Every call follows the
 * same order: begin the log entry, make the native call, end the log entry, keep the managed
 * objects alive, then check the error handle. The native object is released through
 * PrivateDestroyHandle, which the base class calls with its own error pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreUtilityTraceParameters : CoreWrapperBase
    {
        /// <summary>
        /// Takes the configuration and the location array as nint, so the wrapper objects passed in
        /// are converted implicitly to nint at the call site.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_createWithNamedTraceConfigurationAndStartingLocations")]
        private static partial nint CoreRT_UtilityTraceParameters_createWithNamedTraceConfigurationAndStartingLocations(nint namedTraceConfiguration, nint startingLocations, nint* outErrorHandle);

        /// <summary>
        /// The trace type crosses the boundary by value as an enum, unlike the handle arguments.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_createWithStartingLocations")]
        private static partial nint CoreRT_UtilityTraceParameters_createWithStartingLocations(CoreUtilityTraceType traceType, nint startingLocations, nint* outErrorHandle);

        /// <summary>
        /// This is the only import that returns nothing and does not wrap a result; it is used
        /// solely by PrivateDestroyHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_destroy")]
        private static partial void CoreRT_UtilityTraceParameters_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Each collection getter returns a raw handle, and the matching property wraps it as a
        /// CoreVector; zero comes back to the caller as null.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getBarriers")]
        private static partial nint CoreRT_UtilityTraceParameters_getBarriers(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getFilterBarriers")]
        private static partial nint CoreRT_UtilityTraceParameters_getFilterBarriers(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getResultTypes")]
        private static partial nint CoreRT_UtilityTraceParameters_getResultTypes(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getStartingLocations")]
        private static partial nint CoreRT_UtilityTraceParameters_getStartingLocations(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getTraceConfiguration")]
        private static partial nint CoreRT_UtilityTraceParameters_getTraceConfiguration(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns the enum directly, so TraceType has no handle to wrap or null case to handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_getTraceType")]
        private static partial CoreUtilityTraceType CoreRT_UtilityTraceParameters_getTraceType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Each setter import receives the new value's handle next to this object's handle and
        /// returns nothing except through the error pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_setBarriers")]
        private static partial void CoreRT_UtilityTraceParameters_setBarriers(nint thisHandle, nint value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_setFilterBarriers")]
        private static partial void CoreRT_UtilityTraceParameters_setFilterBarriers(nint thisHandle, nint value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_setResultTypes")]
        private static partial void CoreRT_UtilityTraceParameters_setResultTypes(nint thisHandle, nint value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_setStartingLocations")]
        private static partial void CoreRT_UtilityTraceParameters_setStartingLocations(nint thisHandle, nint value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceParameters_setTraceConfiguration")]
        private static partial void CoreRT_UtilityTraceParameters_setTraceConfiguration(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// Wraps an existing handle without any native call. Both factories and the public
        /// constructors, which pass zero first, come through here.
        /// </summary>
        private CoreUtilityTraceParameters(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error pointer belongs to the caller, and this method does not inspect it; the caller
        /// decides what a failed destroy means.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_destroy", this.Handle);
            // Passes this wrapper, converted to nint, to the native destroy function.
            CoreRT_UtilityTraceParameters_destroy(this, errorInfoHandle);
            // Logs the destruction against the same handle that was passed to the destroy call.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Empty because this class holds no callback state to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so native getters that return no object give callers
        /// null instead of an empty wrapper.
        /// </summary>
        internal static CoreUtilityTraceParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityTraceParameters result = null;
            if (handle != System.IntPtr.Zero)
                result = new CoreUtilityTraceParameters(handle);
            return result;
        }

        /// <summary>
        /// Wraps the handle unconditionally, even when it is zero, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreUtilityTraceParameters PrivateCreateFromHandleInternal_CoreUtilityTraceParameters(System.IntPtr handle)
        {
            return new CoreUtilityTraceParameters(handle);
        }

        /// <summary>
        /// Starts with a zero handle through the private constructor and takes the native handle
        /// only after the create call below.
        /// </summary>
        public CoreUtilityTraceParameters(CoreUtilityNamedTraceConfiguration namedTraceConfiguration, CoreArray startingLocations)
            : this(System.IntPtr.Zero)
        {
            nint outErrorHandle;
            // Logs the call with a zero handle because the object has no native handle until the
            // create call returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_createWithNamedTraceConfigurationAndStartingLocations", System.IntPtr.Zero);
            nint callResult = CoreRT_UtilityTraceParameters_createWithNamedTraceConfigurationAndStartingLocations(namedTraceConfiguration, startingLocations, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
            // Both arguments are wrappers whose handles were passed, so both must stay reachable
            // until the native call has returned.
            System.GC.KeepAlive(namedTraceConfiguration);
            System.GC.KeepAlive(startingLocations);
            // The handle is stored before the error test, so the Dispose below acts on an object
            // that already holds whatever the native call returned.
            SetHandle(callResult);
            // On failure the half-built object is disposed before the error is reported, so no
            // native handle is left behind in an object the caller never receives.
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            // Reached on both success and failure; by now any failed object has already been
            // disposed.
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Follows the same creation sequence as the other constructor but takes a trace type
        /// instead of a named configuration.
        /// </summary>
        public CoreUtilityTraceParameters(CoreUtilityTraceType traceType, CoreVector startingLocations)
            : this(System.IntPtr.Zero)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_createWithStartingLocations", System.IntPtr.Zero);
            nint callResult = CoreRT_UtilityTraceParameters_createWithStartingLocations(traceType, startingLocations, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
            // Only startingLocations is kept alive, because traceType is an enum passed by value
            // and has no handle to lose.
            System.GC.KeepAlive(startingLocations);
            // The handle is set before the error test for the same reason as in the other
            // constructor.
            SetHandle(callResult);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Each read asks the native object again and returns a new wrapper around the handle it
        /// gives back.
        /// </summary>
        public CoreVector Barriers
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getBarriers", Handle);
                nint callResult = CoreRT_UtilityTraceParameters_getBarriers(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                // A zero handle from the native side becomes null here, so callers must allow for
                // a missing barrier vector.
                var result = CoreVector.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            // The setter has no managed state of its own; the value is only passed through to the
            // native object.
            set
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_setBarriers", Handle);
                // The value wrapper is converted implicitly to nint at this call.
                CoreRT_UtilityTraceParameters_setBarriers(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Both this object and the value stay reachable until the native setter has
                // returned, since only their handles crossed the boundary.
                System.GC.KeepAlive(value);
                // The error check follows the keep-alives, so both objects outlive the native call
                // even when it fails.
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Filter barriers use the same get and set sequence as Barriers, but through their own
        /// native imports.
        /// </summary>
        public CoreVector FilterBarriers
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getFilterBarriers", Handle);
                nint callResult = CoreRT_UtilityTraceParameters_getFilterBarriers(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                var result = CoreVector.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            set
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_setFilterBarriers", Handle);
                CoreRT_UtilityTraceParameters_setFilterBarriers(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Result types are also held as a CoreVector and follow the same get and set pattern,
        /// including null for a zero handle.
        /// </summary>
        public CoreVector ResultTypes
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getResultTypes", Handle);
                nint callResult = CoreRT_UtilityTraceParameters_getResultTypes(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                var result = CoreVector.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            set
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_setResultTypes", Handle);
                CoreRT_UtilityTraceParameters_setResultTypes(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// This property can replace the starting locations supplied to either constructor; the
        /// getter returns whatever the native object currently holds.
        /// </summary>
        public CoreVector StartingLocations
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getStartingLocations", Handle);
                nint callResult = CoreRT_UtilityTraceParameters_getStartingLocations(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                var result = CoreVector.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            set
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_setStartingLocations", Handle);
                CoreRT_UtilityTraceParameters_setStartingLocations(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle through CoreUtilityTraceConfiguration's own
        /// factory; the setter passes the new configuration's handle.
        /// </summary>
        public CoreUtilityTraceConfiguration TraceConfiguration
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getTraceConfiguration", Handle);
                nint callResult = CoreRT_UtilityTraceParameters_getTraceConfiguration(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                // A zero handle gives null, for example when no configuration has been set on the
                // native object.
                var result = CoreUtilityTraceConfiguration.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            set
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_setTraceConfiguration", Handle);
                CoreRT_UtilityTraceParameters_setTraceConfiguration(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Read-only: the trace type can only be set through the constructor that takes it.
        /// </summary>
        public CoreUtilityTraceType TraceType
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceParameters_getTraceType", Handle);
                // The enum result needs no wrapping, so no factory is involved.
                var result = CoreRT_UtilityTraceParameters_getTraceType(this, &outErrorHandle);
                // Logs a zero result handle because this call returns a value, not an object
                // handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

        }
    }
}
