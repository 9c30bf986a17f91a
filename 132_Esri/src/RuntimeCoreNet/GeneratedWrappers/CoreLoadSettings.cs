/*
 * Wraps a native load-settings object so managed code can read and write six enum-valued feature
 * options and one boolean symbology flag. The public constructor asks the native library to create
 * the object and adopts the returned handle. PrivateCreateFromHandle and its internal twin adopt a
 * handle made elsewhere. Every property accessor runs the same sequence: start a trace entry, call
 * the matching native getter or setter with this wrapper and an out error slot, end the trace,
 * keep the wrapper alive, then pass the error slot to Interop.CheckError. Destruction goes through
 * PrivateDestroyHandle, which forwards to the native destroy export.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper over CoreWrapperBase. Each native call below receives this instance converted
    /// to IntPtr as its thisHandle argument, plus an IntPtr* slot that the wrapper reads back after
    /// the call.
    /// </summary>
    internal sealed class CoreLoadSettings : CoreWrapperBase
    {

        // MARK: Private

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LoadSettings_create(IntPtr* outErrorHandle);

        /// <summary>
        /// The destroy export is reached only through PrivateDestroyHandle; no other member in this
        /// class frees the native object.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getters return enum values directly across the boundary, so each managed enum type
        /// must match the native representation in size and numbering.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getFeatureRequestMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureRequestMode CoreRT_LoadSettings_getFeatureRequestMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getFeatureServiceSessionType", ExactSpelling = true)]
        private static extern unsafe CoreFeatureServiceSessionType CoreRT_LoadSettings_getFeatureServiceSessionType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getFeatureTilingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureTilingMode CoreRT_LoadSettings_getFeatureTilingMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getPreferredPointFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureRenderingMode CoreRT_LoadSettings_getPreferredPointFeatureRenderingMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getPreferredPolygonFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureRenderingMode CoreRT_LoadSettings_getPreferredPolygonFeatureRenderingMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getPreferredPolylineFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureRenderingMode CoreRT_LoadSettings_getPreferredPolylineFeatureRenderingMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag crosses the boundary as a signed byte rather than a bool; UseAdvancedSymbology
        /// converts it in both directions.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_getUseAdvancedSymbology", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_LoadSettings_getUseAdvancedSymbology(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Setters take the new value by value and return void, so a rejected value can only be
        /// reported through the error slot.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setFeatureRequestMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setFeatureRequestMode(IntPtr thisHandle, CoreFeatureRequestMode value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setFeatureServiceSessionType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setFeatureServiceSessionType(IntPtr thisHandle, CoreFeatureServiceSessionType value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setFeatureTilingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setFeatureTilingMode(IntPtr thisHandle, CoreFeatureTilingMode value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setPreferredPointFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setPreferredPointFeatureRenderingMode(IntPtr thisHandle, CoreFeatureRenderingMode value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setPreferredPolygonFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setPreferredPolygonFeatureRenderingMode(IntPtr thisHandle, CoreFeatureRenderingMode value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setPreferredPolylineFeatureRenderingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setPreferredPolylineFeatureRenderingMode(IntPtr thisHandle, CoreFeatureRenderingMode value, IntPtr* outErrorHandle);

        /// <summary>
        /// Receives only 1 or 0, because the UseAdvancedSymbology setter never sends any other
        /// byte.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadSettings_setUseAdvancedSymbology", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadSettings_setUseAdvancedSymbology(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        // MARK: Dispose

        private CoreLoadSettings(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error slot is supplied by the caller rather than declared locally, so any error from
        /// the native destroy is left for that caller to inspect.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace entry starts before the destroy call, so it records the handle value while
            // the native object has not yet been destroyed.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_destroy", Handle);

            CoreLoadSettings.CoreRT_LoadSettings_destroy((IntPtr)this, errorInfoHandle);

            // Only a handle-destroyed entry closes this trace; unlike every other native call in
            // this class, no EndNativeCall entry is written.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this class registers no native callbacks, so there are no listeners or GC
        /// handles to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        // MARK: Creation methods

        internal static CoreLoadSettings PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null rather than a wrapper around IntPtr.Zero, so callers can
            // test for an absent native object with a null check.
            CoreLoadSettings result = null;
            // Any non-zero value is adopted as is; no check is made that it refers to a
            // load-settings object.
            if (handle != IntPtr.Zero)
            {
                result = new CoreLoadSettings(handle);
            }
            return result;
        }

        // This method supports the FFI implementation and is not intended for public use.
        internal static CoreLoadSettings PrivateCreateFromHandleInternal_CoreLoadSettings(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps any handle without a zero check, so
            // IntPtr.Zero produces a real wrapper.
            return new CoreLoadSettings(handle);
        }

        // MARK: Constructors

        public unsafe CoreLoadSettings() : this(IntPtr.Zero)
        {

            // Chaining to this(IntPtr.Zero) first builds the wrapper with no handle. The real
            // handle is attached only after the native create call returns.
            IntPtr _result_native;
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_create", IntPtr.Zero);
            // The create export returns the new handle and writes any error into the slot; the
            // trace end entry records both values.
            _result_native = CoreLoadSettings.CoreRT_LoadSettings_create(&_outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorHandle_native);

            // The handle is attached even when an error was reported. That way the Dispose call
            // below acts on whatever handle the native side returned.
            SetHandle(_result_native);

            // A non-zero error slot is the only failure signal tested here. A zero handle with no
            // error set would not trigger Dispose.
            if (_outErrorHandle_native != IntPtr.Zero)
            {
                // Disposing here, before the error check, means a failed construction has already
                // passed through Dispose by the time control reaches CheckError.
                Dispose();
            }

            // The error is checked after the trace has been closed, so the trace records the
            // failure whatever CheckError does next.
            Interop.CheckError(_outErrorHandle_native, true);
        }

        // MARK: Computed class properties

        public unsafe CoreFeatureRequestMode FeatureRequestMode
        {
            // This getter sequence is shared by every property below. The trace end receives
            // IntPtr.Zero as its result because the returned enum is not a handle.
            get
            {

                // Left uninitialized. Its address goes to the native call, which is relied on to
                // fill it before it is read.
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getFeatureRequestMode", Handle);

                CoreFeatureRequestMode result = CoreLoadSettings.CoreRT_LoadSettings_getFeatureRequestMode((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                // The KeepAlive above keeps this wrapper reachable until the native call has
                // returned, so the garbage collector cannot collect it while the converted handle
                // is still in use. The error check comes after it.
                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            // Setters mirror the getter sequence but return nothing. The value is passed unchanged
            // to the native setter, and no range check is made on the managed side.
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setFeatureRequestMode", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setFeatureRequestMode((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// Same getter and setter sequence as FeatureRequestMode, bound to the session-type
        /// exports.
        /// </summary>
        public unsafe CoreFeatureServiceSessionType FeatureServiceSessionType
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getFeatureServiceSessionType", Handle);

                CoreFeatureServiceSessionType result = CoreLoadSettings.CoreRT_LoadSettings_getFeatureServiceSessionType((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setFeatureServiceSessionType", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setFeatureServiceSessionType((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// Same pattern, bound to the tiling-mode exports.
        /// </summary>
        public unsafe CoreFeatureTilingMode FeatureTilingMode
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getFeatureTilingMode", Handle);

                CoreFeatureTilingMode result = CoreLoadSettings.CoreRT_LoadSettings_getFeatureTilingMode((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setFeatureTilingMode", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setFeatureTilingMode((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// The point, polygon and polyline properties share the CoreFeatureRenderingMode type, but
        /// each one reads and writes its own pair of native exports.
        /// </summary>
        public unsafe CoreFeatureRenderingMode PreferredPointFeatureRenderingMode
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getPreferredPointFeatureRenderingMode", Handle);

                CoreFeatureRenderingMode result = CoreLoadSettings.CoreRT_LoadSettings_getPreferredPointFeatureRenderingMode((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setPreferredPointFeatureRenderingMode", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setPreferredPointFeatureRenderingMode((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// Polygon variant of the rendering-mode pattern; no value is shared with the point or
        /// polyline properties on the managed side.
        /// </summary>
        public unsafe CoreFeatureRenderingMode PreferredPolygonFeatureRenderingMode
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getPreferredPolygonFeatureRenderingMode", Handle);

                CoreFeatureRenderingMode result = CoreLoadSettings.CoreRT_LoadSettings_getPreferredPolygonFeatureRenderingMode((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setPreferredPolygonFeatureRenderingMode", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setPreferredPolygonFeatureRenderingMode((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// Polyline variant, using the same sequence and its own getter and setter exports.
        /// </summary>
        public unsafe CoreFeatureRenderingMode PreferredPolylineFeatureRenderingMode
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getPreferredPolylineFeatureRenderingMode", Handle);

                CoreFeatureRenderingMode result = CoreLoadSettings.CoreRT_LoadSettings_getPreferredPolylineFeatureRenderingMode((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setPreferredPolylineFeatureRenderingMode", Handle);

                CoreLoadSettings.CoreRT_LoadSettings_setPreferredPolylineFeatureRenderingMode((IntPtr)this, value, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

        /// <summary>
        /// The only property with a conversion step: a native signed byte becomes a bool on read,
        /// and a bool becomes 1 or 0 on write.
        /// </summary>
        public unsafe bool UseAdvancedSymbology
        {
            get
            {

                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_getUseAdvancedSymbology", Handle);

                var _result_native = CoreLoadSettings.CoreRT_LoadSettings_getUseAdvancedSymbology((IntPtr)this, &_outErrorHandle_native);
                // Any non-zero byte counts as true, for example 1 or -1; only 0 gives false.
                var result = (bool)(_result_native != 0);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
            set
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadSettings_setUseAdvancedSymbology", Handle);

                // true is sent as 1 and false as 0, which matches the non-zero test in the getter.
                CoreLoadSettings.CoreRT_LoadSettings_setUseAdvancedSymbology((IntPtr)this, (sbyte)(value ? 1 : 0), &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                // The error check comes last, as in every accessor here, so the value has already
                // been handed to the native setter when it runs.
                Interop.CheckError(_outErrorHandle_native, true);

            }
        }

    }
}
