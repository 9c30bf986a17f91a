using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents the settings used for specifying temporal components.  It sets the width of the time data and whether it is cumulative.
    /// </summary>
    internal sealed partial class CoreTimeOptions : CoreWrapperBase
    {
        #region Imports
        /// <summary>
        /// Errors come back through the last pointer argument; a non-zero value there marks a
        /// failure.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TimeOptions_destroy(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag is a signed byte; IsTimeDataCumulative turns any non-zero value into true.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TimeOptions_getIsTimeDataCumulative(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that Offset wraps in a new CoreTimeValue on every read.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TimeOptions_getOffset(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Marked obsolete like the property that calls it; a use inside an obsolete member raises
        /// no warning.
        /// </summary>
        [Obsolete("100.2.0 Use ref@TimeOptions.offset instead.")]
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_TimeOptions_getTimeOffset(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Obsolete for the same reason as the offset import above, paired with TimeOffsetUnit.
        /// </summary>
        [Obsolete("100.2.0 Use ref@TimeOptions.offset instead.")]
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreTimeUnit CoreRT_TimeOptions_getTimeOffsetUnit(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TimeOptions_getUseTime(
            IntPtr thisHandle, IntPtr* outErrorHandle);
#endregion

        #region Lifecycle
        #region Construction
        /// <summary>
        /// Only the factory methods below create instances; this type has no public constructor.
        /// </summary>
        private CoreTimeOptions(IntPtr handle) : base(handle) { }
        #endregion

        #region Disposal
        /// <summary>
        /// Errors from the native destroy are written through errorInfoHandle and left to the
        /// caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) 
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_destroy", Handle);
            CoreRT_TimeOptions_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // No callbacks to dispose.
        }
        #endregion
        #endregion

        #region Creation
        /// <summary>
        /// Create a new handle and instance for a class "TimeOptions".
        /// Returns null if the handle is zero.
        /// </summary>
        internal static CoreTimeOptions PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null rather than a wrapper around an empty handle.
            CoreTimeOptions instance = null;
            if (handle != IntPtr.Zero)
                instance = new CoreTimeOptions(handle);

            return instance;
        }

        /// <summary>
        /// Create a new handle and instance for a class "TimeOptions".
        /// </summary>
        internal static CoreTimeOptions PrivateCreateFromHandleInternal_CoreTimeOptions(IntPtr handle)
        {
            // Wraps even a zero handle, so callers must already know it is set.
            return new CoreTimeOptions(handle);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Determines whether or not the interval data is cumulative.
        /// </summary>
        public unsafe bool IsTimeDataCumulative {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_getIsTimeDataCumulative", Handle);
                var resultValue0 = CoreRT_TimeOptions_getIsTimeDataCumulative(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this instance reachable until the native call has returned and its handle
                // is no longer in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }

        /// <summary>
        /// Gets the value and unit of an imaginary interval that starts at the origin time of reference, and ends at each individual time data slice.
        /// </summary>
        public unsafe CoreTimeValue Offset {
            // Each read creates a new CoreTimeValue; a zero handle from the native side gives
            // null, and the wrapper exists before any error is reported.
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_getOffset", Handle);
                var resultValue0 = CoreRT_TimeOptions_getOffset(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue0, errorHandle);
                var resultObject0 = CoreTimeValue.PrivateCreateFromHandle(resultValue0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultObject0;
            }
        }

        /// <summary>
        /// Gets the offset applied to the time data display whether the interval is cumulative or not.
        /// </summary>
        [Obsolete("100.2.0 Use ref@TimeOptions.offset instead.")]
        public unsafe long TimeOffset {
            // Offset reports value and unit in one object; this getter and TimeOffsetUnit report
            // the same two parts separately.
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_getTimeOffset", Handle);
                var resultValue0 = CoreRT_TimeOptions_getTimeOffset(this, &errorHandle);
                // A plain value rather than a handle, so zero is logged as the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }

        /// <summary>
        /// Gets the unit type used to denote the temporal offset.
        /// </summary>
        [Obsolete("100.2.0 Use ref@TimeOptions.offset instead.")]
        public unsafe CoreTimeUnit TimeOffsetUnit {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_getTimeOffsetUnit", Handle);
                var resultValue0 = CoreRT_TimeOptions_getTimeOffsetUnit(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }

        /// <summary>
        /// Determines whether or not the time component of a temporal dimension is evaluated.
        /// </summary>
        public unsafe bool UseTime {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeOptions_getUseTime", Handle);
                // Any non-zero byte from the native side means the time component is used.
                var resultValue0 = CoreRT_TimeOptions_getUseTime(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }
#endregion

        #region Methods
#endregion
    }
} // RuntimeCoreNet.GeneratedWrappers
