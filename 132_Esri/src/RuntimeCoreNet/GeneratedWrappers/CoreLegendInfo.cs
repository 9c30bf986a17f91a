/*
 * Wraps a native legend-info object behind a handle and exposes its name, symbol, hash and
 * equality by forwarding each call to the native library. Every accessor follows the same
 * sequence: open a trace entry, call the native function with an out error handle, close the
 * trace, wrap any returned handle, keep this wrapper alive past the call, then check the error
 * handle before returning. Instances come only from the two static factories, which wrap a handle
 * the native side already created, and PrivateDestroyHandle hands the object back to native code
 * for release.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// Legend information for a group layer
    internal sealed partial class CoreLegendInfo : CoreWrapperBase {
        /// <summary>
        /// Each import declares one native entry point, and every one takes a pointer through which
        /// the native side reports an error handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_LegendInfo_destroy(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_LegendInfo_getHash(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LegendInfo_getName(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LegendInfo_getSymbol(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_LegendInfo_isEqual(nint thisHandle, nint info2, nint* outErrorHandle);
        private CoreLegendInfo(nint handle) : base(handle) {
        }
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            // Overrides the base hook that releases the native object, logging the call before it
            // and recording the destroyed handle after it.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LegendInfo_destroy", (IntPtr)Handle);
            CoreRT_LegendInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, (IntPtr)Handle);
        }
        /// <summary>
        /// No callbacks are set up in this class, so there is nothing to tear down here.
        /// </summary>
        protected override void DisposeCallbacks() {
        }
        internal static CoreLegendInfo PrivateCreateFromHandle(nint handle) {
            CoreLegendInfo _result = null;
            // A zero handle means there is no native object, so callers get null instead of a
            // wrapper around nothing; for example, handle 0 gives null and any other value gives a
            // new wrapper.
            if (handle != IntPtr.Zero) {
                _result = new CoreLegendInfo(handle);
            }
            return _result;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        /// is given, including zero.
        /// </summary>
        internal static CoreLegendInfo PrivateCreateFromHandleInternal_CoreLegendInfo(nint handle) {
            return new CoreLegendInfo(handle);
        }
        /// The name of the layer
        public unsafe string Name {
            get {
                nint errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LegendInfo_getName", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LegendInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result;
            }
        }
        /// The layer's symbol
        public unsafe CoreSymbol Symbol {
            get {
                nint errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LegendInfo_getSymbol", (IntPtr)Handle);
                nint _result_native = CoreRT_LegendInfo_getSymbol(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _result_native, errorHandle);
                // The symbol handle goes through CoreSymbol's own factory, so a zero handle from
                // native code is not wrapped as a symbol here.
                var _result = CoreSymbol.PrivateCreateFromHandle(_result_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result;
            }
        }
        /// Gets the hash value for this legend info instance
        public unsafe long GetHash() {
            nint errorHandle = default;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LegendInfo_getHash", (IntPtr)Handle);
            long _result = CoreRT_LegendInfo_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return _result;
        }
        /// Determines if legend info has the same properties as this object instance
        public unsafe bool IsEqual(CoreLegendInfo info2) {
            nint errorHandle = default;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LegendInfo_isEqual", (IntPtr)Handle);
            // The native result is a signed byte and any nonzero value counts as true, so both 1
            // and -1 mean equal.
            bool _result = CoreRT_LegendInfo_isEqual(this, info2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            // info2 is also handed to native code, so it too is kept reachable until the call has
            // returned.
            GC.KeepAlive(info2);
            Interop.CheckError(errorHandle, true);
            return _result;
        }
    }
}
