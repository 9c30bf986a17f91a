using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.Json.Serialization;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// QML type: ServiceTimeInfoQml
    /// <para><para>The service time object specifies time data for a service. Where appropriate:  - Web Map Service time dimension values are laid out using the time aware dimension specification. - WMTS time dimension values are laid out using value lists. Example: <code>&ltDimension><ows:Identifier>Time</ows:Identifier><ows:UOM>ISO8601</ows:UOM><Default>2013-11-09</Default><Value>2013-11-09/2013-11-15/P1D</Value></Dimension></code></para></para>
    /// </summary>
    /// <since>200.2</since> // generated from QML ServiceTimeInfo
    internal sealed partial class CoreServiceTimeInfo : CoreWrapperBase
    {
        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ServiceTimeInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceTimeInfo_getDefaultInterval(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.defaultInterval instead.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ServiceTimeInfo_getDefaultTimeInterval(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.defaultInterval instead.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreTimeUnit CoreRT_ServiceTimeInfo_getDefaultTimeIntervalUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.timeWindow instead.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ServiceTimeInfo_getDefaultTimeWindow(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ServiceTimeInfo_getHasLiveData(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceTimeInfo_getTimeExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceTimeInfo_getTimeReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreTimeRelation CoreRT_ServiceTimeInfo_getTimeRelation(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceTimeInfo_getTimeWindow(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_ServiceTimeInfo_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ServiceTimeInfo_isEqual(IntPtr thisHandle, IntPtr handle2, IntPtr* outErrorHandle);

        /// <exclude />
        private CoreServiceTimeInfo(IntPtr handle) : base(handle) { }

        /// <exclude />
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Traces the destroy with the handle before it is released. The error slot belongs to
            // the caller, which checks it.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_destroy", Handle);
            CoreRT_ServiceTimeInfo_destroy(this, errorInfoHandle);
            // Handle is read again only for the trace. It is not passed to native code after the
            // destroy call.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <exclude />
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// This is an internal only method.
        /// </summary>
        /// <exclude />
        internal static CoreServiceTimeInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            // Purpose: Use to create an instance of the wrapper base class for a given native handle.
            // Usage: Returns an instance of the class type mapped to the given native handle.  If the given native handle is not recognized, returns null.
            CoreServiceTimeInfo? instance = null;
            // A zero handle yields null, so getters that wrap a native object return null when the
            // native side returns none.
            if (handle != IntPtr.Zero)
            {
                // Each call creates a fresh wrapper, so two reads of the same property give two
                // distinct managed objects.
                instance = new CoreServiceTimeInfo(handle);
            }
            return instance;
        }
        /// <exclude />
        internal static CoreServiceTimeInfo PrivateCreateFromHandleInternal_CoreServiceTimeInfo(IntPtr handle) => new CoreServiceTimeInfo(handle);
        /// <since>200.2</since> // generated default interval from Q_PROPERTY interval
        public unsafe CoreTimeValue? DefaultInterval
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getDefaultInterval", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceTimeInfo_getDefaultInterval(this, &errorHandle);
                // Object results are traced with their handle. Value results further down are
                // traced with IntPtr.Zero because they carry no handle.
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // Wrapped before the error check; a zero result becomes null.
                var __value2 = CoreTimeValue.PrivateCreateFromHandle(__result);
                // Keeps this wrapper from being finalized, and its native object destroyed, while
                // the native getter is still running.
                GC.KeepAlive(this);
                // Throws on a native error, so the wrapped value is returned only when no error
                // was reported.
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <summary>
        /// This is the length of each time step in <code>unit</code> units.
        /// <para><para>For WMS this must be an integer. For WMTS this may be any real number.</para></para>
        /// </summary>
        /// <since>200.2</since> // generated from Q_PROPERTY int defaultTimeInterval
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.defaultInterval instead.")]
        public unsafe int DefaultTimeInterval
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getDefaultTimeInterval", Handle);
                IntPtr errorHandle = default;
                // Legacy entry point. The count is in the units that DefaultTimeIntervalUnit
                // reports; for example, 6 with an hour unit is a six-hour step.
                var __result = CoreRT_ServiceTimeInfo_getDefaultTimeInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }

        /// <summary>
        /// The time units corresponding to <code>interval</code>.
        /// </summary>
        /// <since>200.2</since> // generated from Q_PROPERTY Unit defaultTimeIntervalUnit
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.defaultInterval instead.")]
        public unsafe CoreTimeUnit DefaultTimeIntervalUnit
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getDefaultTimeIntervalUnit", Handle);
                IntPtr errorHandle = default;
                // The enum comes back from native code unchanged, with no range check on the
                // managed side.
                var __result = CoreRT_ServiceTimeInfo_getDefaultTimeIntervalUnit(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }

        /// <summary>
        /// Time window is the requested time span, which starts at the time step defined by the time reference.
        /// <para><para>Time window is a pair of numbers if explicitly set, where the first number is the number of <code>defaultTimeIntervalUnit</code> prior to the reference time, and the second number is the number of <code>defaultTimeIntervalUnit</code> after the reference time. The window is a closed interval that includes its endpoints.</para></para>
        /// </summary>
        /// <since>200.2</since> // generated from Q_PROPERTY Window defaultTimeWindow
        [Obsolete("100.2.0 Use ref@ServiceTimeInfo.timeWindow instead.")]
        public unsafe int DefaultTimeWindow
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getDefaultTimeWindow", Handle);
                IntPtr errorHandle = default;
                // Returns a single int, for example 2 for a window of two units. TimeWindow
                // returns a time value object instead.
                var __result = CoreRT_ServiceTimeInfo_getDefaultTimeWindow(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY supportLiveData
        public unsafe bool HasLiveData
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getHasLiveData", Handle);
                IntPtr errorHandle = default;
                // The native flag is a signed byte, and any nonzero value counts as true.
                var __result = CoreRT_ServiceTimeInfo_getHasLiveData(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY extent
        public unsafe CoreTimeExtent? TimeExtent
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getTimeExtent", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceTimeInfo_getTimeExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreTimeExtent.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY reference
        public unsafe CoreTimeReference? TimeReference
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getTimeReference", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceTimeInfo_getTimeReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreTimeReference.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <summary>
        /// A relation between extent and time window; time window defines a time span relative to extent.
        /// <para><para>The value is one of the enum values. This means: Extent.Start \ref relation \le timeWindow \\ge Extent.End.</para></para>
        /// </summary>
        /// <since>200.2</since> // generated from Q_PROPERTY Relation timeRelation
        public unsafe CoreTimeRelation TimeRelation
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getTimeRelation", Handle);
                IntPtr errorHandle = default;
                // Returned as the native enum value, with no range check here.
                var __result = CoreRT_ServiceTimeInfo_getTimeRelation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated default timeWindow from Q_PROPERTY window
        public unsafe CoreTimeValue? TimeWindow
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_getTimeWindow", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceTimeInfo_getTimeWindow(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // A zero handle yields null.
                var __value2 = CoreTimeValue.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <summary>
        /// Get hash
        /// </summary>
        /// <since>200.2</since> // generated from QML function hash()
        public unsafe long Hash()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_hash", Handle);
            IntPtr errorHandle = default;
            // The 64-bit hash is computed in native code and returned unchanged.
            var __result = CoreRT_ServiceTimeInfo_hash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true, default);
            return __result;
        }
        /// <summary>
        /// Returns true when handle2 is of the same value as this ServiceTimeInfo
        /// </summary>
        /// <since>200.2</since> // generated from QML function isEqual(ServiceTimeInfoQml handle2)
        public unsafe bool IsEqual(CoreServiceTimeInfo? handle2)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceTimeInfo_isEqual", Handle);
            IntPtr errorHandle = default;
            // Compared in native code rather than by managed reference. Any nonzero signed-byte
            // result counts as equal.
            var __result = CoreRT_ServiceTimeInfo_isEqual(this, handle2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Keeps the other wrapper alive until the comparison has returned.
            GC.KeepAlive(handle2!);
            Interop.CheckError(errorHandle, true, default);
            return __result;
        }
    }
}
